using System;
using System.Reflection;

namespace SeldaNix.Wpf.Extensions.EventsHandlers.WeakAction
{
    public class WeakFunc<T>
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _targetReference;
        private readonly object _keptTarget;

        public WeakFunc(Func<T> func, bool keepTargetAlive)
        {
            this._method = func.Method;
            // The target is held weakly. keepTargetAlive holds it strongly, so it cannot be
            // collected.
            this._targetReference = new WeakReference(func.Target);
            if (keepTargetAlive)
                this._keptTarget = func.Target;
        }

        public T Execute()
        {
            object target = this._targetReference.Target;
            // A collected target gives default(T), which cannot be told apart from a real default
            // result.
            if (this._method.IsStatic || target != null)
                return (T) this._method.Invoke(target, null);
            return default(T);
        }
    }
}
