/*
 * Maps a Revit assembly view type to an abstract view position (front/back, left/right or
 * top/bottom), falling back to INVALID when nothing matches.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.WorkShop;

namespace SeldaNix.Revit.SmartAssemblies.TMP
{
    public static class ViewTypeAbstarctUtilities
    {
        public static ViewTypeAbstarct GetViewPosition(RevitAssemblyViewType assViewType)
        {
            // The helper checks run before the switch and the first one that matches wins, so
            // detail types are classified here and never reach the switch cases.
            if (AssemblyViewTypeUtiltes.IsDetailSectionA(assViewType))
                return ViewTypeAbstarct.FrontBack;
            else if (AssemblyViewTypeUtiltes.IsDetailSectionB(assViewType))
                    return ViewTypeAbstarct.LeftRight;
            else if (AssemblyViewTypeUtiltes.IsPlanDetail(assViewType))
                return ViewTypeAbstarct.TopBottom;
            else
            {
                switch (assViewType)
                {
                    case RevitAssemblyViewType.ElevationFull:
                    case RevitAssemblyViewType.ElevationHalf:
                        return ViewTypeAbstarct.FrontBack;
                    case RevitAssemblyViewType.PlanFull:
                    case RevitAssemblyViewType.PlanHalf:
                        return ViewTypeAbstarct.TopBottom;
                    case RevitAssemblyViewType.SectionFull:
                    case RevitAssemblyViewType.SectionHalf:
                        return ViewTypeAbstarct.LeftRight;
                    // Any unmatched view type yields INVALID rather than throwing, so callers must
                    // test for it.
                    default:
                        return ViewTypeAbstarct.INVALID;
                }
            }


        }




    }
}
