/*
 * Groups assembly view types into detail families. Each check is true for the Full and Half member
 * of one pair and false for every other value; for example, IsPlanDetail(PlanDetailHalf) is true
 * and IsPlanDetail(PlanFull) is false.
 */
namespace SeldaNix.Revit.FramingExtensions4D.Classes.WorkShop
{
    public static class AssemblyViewTypeUtiltes
    {
        public static bool IsDetailSectionA(RevitAssemblyViewType viewType)
        {
            return viewType == RevitAssemblyViewType.DetailSectionAFull || viewType == RevitAssemblyViewType.DetailSectionAHalf;
        }

        public static bool IsDetailSectionB(RevitAssemblyViewType viewType)
        {
            return viewType == RevitAssemblyViewType.DetailSectionBFull || viewType == RevitAssemblyViewType.DetailSectionBHalf;
        }

        public static bool IsPlanDetail(RevitAssemblyViewType viewType)
        {
            return viewType == RevitAssemblyViewType.PlanDetailFull || viewType == RevitAssemblyViewType.PlanDetailHalf;
        }
    }
}
