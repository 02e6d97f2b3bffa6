using Autodesk.Revit.DB.Structure;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses;

namespace SeldaNix.Revit.FramingExtensions4D
{
    public static class GLOBAL_STATE
    {
        public static FrameHostType FRAME_HOST_TYPE = FrameHostType.WallFrame;

        public static StructuralMaterialType TOOL_MATERIAL_TYPE = StructuralMaterialType.Wood;

        public static string GetFrameHostString()
        {
            switch (FRAME_HOST_TYPE)
            {
                case FrameHostType.FloorFrame:
                    return "Floor";
                case FrameHostType.RoofFrame:
                    return "Roof";
                default:
                    return "Wall";
            }
        }

        public static bool IsRoof()
        {
            return FRAME_HOST_TYPE == FrameHostType.RoofFrame;
        }

        public static bool IsSteelTool()
        {
            return TOOL_MATERIAL_TYPE == StructuralMaterialType.Steel;
        }

        public static bool IsConcreteTool()
        {
            return TOOL_MATERIAL_TYPE == StructuralMaterialType.Concrete;
        }
    }
}
