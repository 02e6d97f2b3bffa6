/*
 * Tests that SingleElementMeasurerGeneric measures an element located on a line as one dimension
 * of that line's length. The dimension uses the rule's dimension type, and it is placed in the
 * given view or, when that is null, in the document's active view.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SeldaNix.Revit.FramingDimensioning;
using SeldaNix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using SeldaNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SeldaNix.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace SeldaNix.Tests.FramingDimensioning
{
    public class SingleElementMeasurerGenericTests
    {
        private readonly Document _doc = new Document();
        private readonly View _activeView;
        private readonly ElementMeasureRule _rule;

        public SingleElementMeasurerGenericTests()
        {
            _activeView = new View(_doc);
            _rule = new ElementMeasureRule { DimensionType = new DimensionType(_doc) };
        }

        private SingleElementMeasurerGeneric Measurer(View view) =>
            new SingleElementMeasurerGeneric(new DocumentContainer(new UIDocument(_doc) { ActiveView = _activeView }), _rule,
                new DimensionTypesRepository(_doc), view);

        /// <summary>
        /// The location runs from (1,2,0) to (4,6,0): dx is 3 and dy is 4, so the length is
        /// sqrt(9+16) = 5.
        /// </summary>
        private Element Beam() =>
            new Element(_doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 2, 0), new XYZ(4, 6, 0))) };

        [Fact]
        public void AStraightElementGetsOneDimensionOfItsLengthAndOfTheRulesTypeInTheGivenView()
        {
            var view = new View(_doc);

            var dimension = Assert.Single(Measurer(view).Measure(Beam()));

            Assert.Equal(5, dimension.Value.Value, 9);
            Assert.Same(_rule.DimensionType, dimension.DimensionType);
            Assert.Same(view, dimension.View);
            // After measuring, the document must not be left in a modifiable state.
            Assert.False(_doc.IsModifiable);
        }

        [Fact]
        public void WithoutAViewTheActiveViewIsUsedAndANullElementGivesNull()
        {
            var measurer = Measurer(null);

            Assert.Same(_activeView, measurer.Measure(Beam()).Single().View);
            // A null element gives null, while an element without a location gives an empty
            // result.
            Assert.Null(measurer.Measure(null));
            Assert.Empty(measurer.Measure(new Element(_doc)));
        }
    }
}
