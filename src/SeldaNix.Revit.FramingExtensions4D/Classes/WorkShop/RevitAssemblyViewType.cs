/*
 * Twelve assembly view kinds in Full/Half pairs; AssemblyViewTypeUtiltes tests the three detail
 * pairs.
 */
namespace SeldaNix.Revit.FramingExtensions4D.Classes.WorkShop
{
    public enum RevitAssemblyViewType
    {
        ElevationFull,
        ElevationHalf,
        PlanFull,
        PlanHalf,
        SectionFull,
        SectionHalf,
        DetailSectionAFull,
        DetailSectionAHalf,
        DetailSectionBFull,
        DetailSectionBHalf,
        PlanDetailFull,
        PlanDetailHalf
    }
}
