/*
 * Lets Line objects act as keys in hash-based collections: equality goes to LineUtils, and the
 * hash comes from both endpoints' text joined start-then-end.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SeldaNix.Geometry;

public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals(Line x, Line y)
    {
        return LineUtils.AreLinesEqual(x, y);
    }

    public int GetHashCode(Line obj)
    {
        try
        {
            // Build a consistent hash code based on the endpoints
            var p1 = CurveUtils.GetEndPoint(obj, 0).ToString();
            var p2 = CurveUtils.GetEndPoint(obj, 1).ToString();
            return (p1 + p2).GetHashCode();
        }
        catch
        {
        }

        // If reading either endpoint throws, the line's own hash code is used.
        return obj.GetHashCode();
    }
}
