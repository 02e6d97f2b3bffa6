/*
 * Two lines are equal when their starts match and their ends match within Revit's tolerance, so a
 * copy with its direction reversed counts as different.
 */
using Autodesk.Revit.DB;

namespace SeldaNix.Geometry;

public static class LineUtils
{
    public static bool AreLinesEqual(Line x, Line y)
    {
        return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
               && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
    }
}
