/*
 * Pairs a Revit dimension with an independent tag so both travel together as one mutable result.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers {
    public class DimensionAndTag {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }
        /// <summary>
        /// Stores both arguments as given, with no null checks.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag) {
            Dimension = dimension;
            this.Tag = tag;
        }
    }
}
