/*
 * Lists the property-matching modes for copying: by name, attribute, or both.
 */
namespace SeldaNix.Utilities
{
    public enum CopyPropertiesMode
    {
        PropertyName,
        PropertyMatchAttribute,
        PropertyNameAndMathAttribute
    }
}
