/*
 * Wraps an ElementId built from a long. The private constructor leaves Create as the only way to
 * get an instance, and the id never changes.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.ElementUtils
{
    public class ElementIdWrapper
    {
        public ElementId Id { get; }

        private ElementIdWrapper(ElementId id)
        {
            Id = id;
        }

        public static ElementIdWrapper Create(long id)
        {
            return new ElementIdWrapper(new ElementId(id));
        }
    }
}
