/*
 * Declares two success-or-failure enums, one for reads and one for validation.
 */
namespace SeldaNix.Utilities.XMLUtils
{
    public enum ReadResult
    {
        Success,
        Failed
    }
    public enum ValidationResult
    {
        Success,
        Failed
    }
}
