/*
 * Looks up an element by id in the document and returns it as a DimensionType, or null when the
 * element is missing or of another kind.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.Revit.FramingDimensioning.DataAccess.Repositories
{
    public class DimensionTypesRepository
    {
        private readonly Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        public DimensionType GetDimensionType(ElementId id)
        {
            return _doc.GetElement(id) as DimensionType;
        }
    }
}
