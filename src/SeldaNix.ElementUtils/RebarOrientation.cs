/*
 * Lists three orientations; since None is last, the zero default is Horizontal.
 */
namespace SeldaNix.ElementUtils
{
    public enum RebarOrientation
    {
        Horizontal,
        Vertical,
        None
    }
}
