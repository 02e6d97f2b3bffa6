/*
 * ExteriorWallFrame shares 0 with WallFrame, so the two cannot be told apart at run time;
 * FloorFrame is 1 and RoofFrame is 2.
 */
namespace SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses
{
    public enum FrameHostType
    {
        WallFrame = 0,
        ExteriorWallFrame = WallFrame,
        FloorFrame,
        RoofFrame
    }
}
