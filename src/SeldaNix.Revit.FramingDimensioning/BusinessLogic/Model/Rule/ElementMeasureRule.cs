/*
 * Holds the dimension type a measuring rule asks for; it is null until set.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
