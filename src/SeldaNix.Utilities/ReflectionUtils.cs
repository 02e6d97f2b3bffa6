using System.Reflection;

namespace SeldaNix.Utilities
{
    public static class ReflectionUtils
    {
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase source, TDerived target) where TDerived : TBase
        {
            // Only TBase's public instance properties with both getter and setter are copied.
            // Values are shallow, so references are shared.
            foreach (var property in typeof(TBase).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite)
                {
                    property.SetValue(target, property.GetValue(source));
                }
            }
        }
    }
}
