namespace SeldaNix.Revit.SmartAssemblies.TMP.DimensionSystem
{
    public static class GetDimensionsFor_Stud
    {
        public enum DimensioningType
        {
            Horizontal,
            Vertical
        }
    }
}
