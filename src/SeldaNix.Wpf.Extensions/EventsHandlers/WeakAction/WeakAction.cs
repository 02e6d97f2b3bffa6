using System;
using System.Reflection;

namespace SeldaNix.Wpf.Extensions.EventsHandlers.WeakAction
{
    public class WeakAction<T>
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _targetReference;
        private readonly object _keptTarget;

        public WeakAction(Action<T> action, bool keepTargetAlive)
        {
            this._method = action.Method;
            // Only the target is held weakly. keepTargetAlive adds a strong reference, because a
            // capturing lambda's state object is referenced nowhere else and could be collected at
            // once.
            this._targetReference = new WeakReference(action.Target);
            if (keepTargetAlive)
                this._keptTarget = action.Target;
        }

        public void Execute(T parameter)
        {
            object target = this._targetReference.Target;
            // A collected target makes the call a silent no-op. Exceptions from the method arrive
            // wrapped in TargetInvocationException.
            if (this._method.IsStatic || target != null)
                this._method.Invoke(target, new object[] { parameter });
        }
    }
}
