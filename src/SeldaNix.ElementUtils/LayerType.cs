/*
 * Enumerates layer positions, with Undifiend first and so the zero default.
 */
namespace SeldaNix.ElementUtils
{
    public enum LayerType
    {
        Undifiend,
        Top,
        Bottom,
        Interior,
        Exterior,
        Side
    }
}
