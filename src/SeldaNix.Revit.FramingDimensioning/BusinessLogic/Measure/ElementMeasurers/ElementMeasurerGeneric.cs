/*
 * Dimensions one element that has a location curve, measuring between the references at the
 * curve's two ends; each call commits its own transaction. The Dimensioner is created once from
 * the document and exposed, so callers set Dimensioner.DimensionType before measuring.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SeldaNix.Common.ValueProviders;
using SeldaNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace SeldaNix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IValueProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<View> viewProvider = null)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        // Dimensions the element along its location curve, between the references at the curve's two ends.
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            // An element placed by a point, or one without a location, gets the empty list and no
            // transaction is opened.
            if (!(element.Location is LocationCurve locationCurve))
                return dimensions;

            var curve = locationCurve.Curve;
            var references = new ReferenceArray();
            references.Append(curve.GetEndPointReference(0));
            references.Append(curve.GetEndPointReference(1));
            // The dimension line runs straight between the end points; for example, a curve from
            // (0,0,0) to (10,0,0) gives a 10-unit line along X.
            var line = Line.CreateBound(curve.GetEndPoint(0), curve.GetEndPoint(1));

            // Starting this Transaction fails if the caller already has one open on the same
            // document.
            using (var transaction = new Transaction(_uiDoc.Document, "Measure element"))
            {
                transaction.Start();
                // The view comes from the argument first, then from the provider's value, then
                // from the active view.
                dimensions.Add(Dimensioner.CreateDimension(view ?? _viewProvider?.Value ?? _uiDoc.ActiveView, line, references));
                transaction.Commit();
            }

            return dimensions;
        }
    }
}
