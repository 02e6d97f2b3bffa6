/*
 * Contract for measuring an item of type T and returning a sequence of dimensions.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SeldaNix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
