/*
 * Wall end positions; Invalid is -1, so the zero default is Start.
 */
namespace SeldaNix.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        Invalid = -1,
        Start = 0,
        End = 1,
        Midlle = 2
    }
}
