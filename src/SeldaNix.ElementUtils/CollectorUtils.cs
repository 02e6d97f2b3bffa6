/*
 * Fetches a document element by numeric id, converting the number to an ElementId through
 * ElementIdWrapper.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.ElementUtils
{
    public static class CollectorUtils
    {
        public static Element GetElement(Document doc, long id)
        {
            return doc.GetElement(ElementIdWrapper.Create(id).Id);
        }
    }
}
