/*
 * Separates a plain rebar from rebars placed in a path system or an area system.
 */
namespace SeldaNix.Revit.SmartAssemblies.TMP.Rebars
{
    public enum RebarSystemType
    {
        Rebar,
        RebarInSystemPath,
        RebarInSystemArea
    }

}
