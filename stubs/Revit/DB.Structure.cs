// Stand-in for Autodesk Revit's API (namespace Autodesk.Revit.DB.Structure): Revit is a CAD host and is not rebuilt here.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined,
        Steel,
        Concrete,
        Wood
    }
}
