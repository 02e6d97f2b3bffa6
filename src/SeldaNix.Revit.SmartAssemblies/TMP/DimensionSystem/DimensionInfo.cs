namespace SeldaNix.Revit.SmartAssemblies.TMP.DimensionSystem
{
    public class DimensionInfo
    {
    }
}
