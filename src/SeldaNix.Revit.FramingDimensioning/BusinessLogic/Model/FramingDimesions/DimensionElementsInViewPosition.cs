/*
 * Three placement choices; Front is 0, so it is the default value.
 */
namespace SeldaNix.Revit.FramingDimensioning.BusinessLogic.Model.FramingDimesions
{
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Sides
    }
}
