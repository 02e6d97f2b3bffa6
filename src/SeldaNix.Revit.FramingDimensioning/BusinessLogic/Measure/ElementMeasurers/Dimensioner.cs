/*
 * Creates a dimension through doc.Create.NewDimension with whatever DimensionType was set
 * beforehand. As a document change, this must run inside an open Revit transaction.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class Dimensioner
    {
        private readonly Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(View view, Line line, ReferenceArray references)
        {
            return _doc.Create.NewDimension(view, line, references, DimensionType);
        }
    }
}
