/*
 * Measures a single Revit element per call by building a fresh ElementMeasurerGeneric on the
 * container's UI document, setting its dimension type from the rule, and handing the element and
 * rule to it. The view given at construction, when present, is used both as the measurer's view
 * source and as the view argument to MeasureElement.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SeldaNix.Common.ValueProviders.Implementations;
using SeldaNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SeldaNix.Revit.FramingDimensioning.DataAccess.Repositories;

namespace SeldaNix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric:IElementMeasurer<Element>
    {
        private DocumentContainer _docH;

        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;
        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule,DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule =rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }
        /// <summary>
        /// Returns null, not an empty sequence, when item is null, so callers must check before
        /// enumerating.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> dimensions=null;

            if (item != null)
            {
                ElementMeasurerGeneric elementMeasurerGeneric=null;
                // A new measurer is created on every call, so no dimensioner state carries over
                // between elements.
                if (_view != null)
                {
                     elementMeasurerGeneric = new ElementMeasurerGeneric(_docH.UiDoc,new QuickProvider<View>(_view));
                }
                else
                {
                     elementMeasurerGeneric = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // The rule's DimensionType must be non-null, since its Id is read here to fetch
                // the matching type from the repository.
                elementMeasurerGeneric.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                // _view is passed even when it is null.
                dimensions = elementMeasurerGeneric.MeasureElement(item, _measurementRule,_view);
            }

            return dimensions;
        }
    }
}
