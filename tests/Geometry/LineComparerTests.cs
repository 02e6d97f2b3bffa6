/*
 * Tests that LineComparer treats two lines as equal only when their start and end points match in
 * the same order, and gives equal lines equal hash codes.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SeldaNix.Geometry;
using Xunit;

namespace SeldaNix.Tests.Geometry
{
    public class LineComparerTests
    {
        [Fact]
        public void LinesWithTheSameEndsAreOneAndOthersStayApart()
        {
            var comparer = new LineComparer();
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            var sameAsA = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            // The same points swapped make a different line, so direction counts.
            var reversed = Line.CreateBound(new XYZ(10, 0, 0), new XYZ(0, 0, 0));
            var other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 5, 0));

            Assert.True(comparer.Equals(a, sameAsA));
            Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(sameAsA));
            Assert.False(comparer.Equals(a, reversed));
            Assert.False(comparer.Equals(a, other));

            // Distinct keeps the first of equal lines in input order, so sameAsA drops out. A
            // HashSet built with the comparer likewise holds three lines.
            var distinct = new List<Line> { a, sameAsA, reversed, other }.Distinct(comparer).ToList();
            Assert.Equal(new[] { a, reversed, other }, distinct);
            Assert.Equal(3, new HashSet<Line>(new[] { a, sameAsA, reversed, other }, comparer).Count);
        }
    }
}
