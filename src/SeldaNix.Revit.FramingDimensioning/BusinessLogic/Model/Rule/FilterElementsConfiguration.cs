/*
 * Holds one filter choice, which starts as PointFaceOrHostBasedFilter.None, the enum's zero value.
 */
namespace SeldaNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class FilterElementsConfiguration
    {
        public PointFaceOrHostBasedFilter FaceOrHostBasedFilter { get; set; }
    }
}
