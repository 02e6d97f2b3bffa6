/*
 * Three filter choices; None is 0, so it is the default value.
 */
namespace SeldaNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public enum PointFaceOrHostBasedFilter
    {
        None,
        FaceBasedOnly,
        HostBasedOnly
    }
}
