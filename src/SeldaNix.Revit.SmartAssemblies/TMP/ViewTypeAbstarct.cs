namespace SeldaNix.Revit.SmartAssemblies.TMP
{
    public enum ViewTypeAbstarct
    {
        INVALID,
        FrontBack,
        LeftRight,
        TopBottom
    }
}
