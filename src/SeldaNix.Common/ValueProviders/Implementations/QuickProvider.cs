/*
 * Implements IValueProvider by returning the value given to the constructor, which cannot change
 * afterwards.
 */
namespace SeldaNix.Common.ValueProviders.Implementations
{
    public class QuickProvider<T> : IValueProvider<T>
    {
        public QuickProvider(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
