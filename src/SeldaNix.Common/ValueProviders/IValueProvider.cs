/*
 * Read-only access to one value of type T; ElementMeasurerGeneric uses it to supply a fallback
 * view.
 */
namespace SeldaNix.Common.ValueProviders
{
    public interface IValueProvider<T>
    {
        T Value { get; }
    }
}
