using Autodesk.Revit.DB;

namespace SeldaNix.Utilities.Extensions
{
    public static class ElementIdExtensions
    {
        /// <summary>
        /// Always gives the full 64-bit Value; nothing is narrowed to int.
        /// </summary>
        public static long IntOrLong(this ElementId id)
        {
            return id.Value;
        }
    }
}
