/*
 * Checks LineComparer on bound lines: lines with the same endpoints compare equal and hash alike,
 * while a moved end or swapped endpoints make them unequal.
 */
using Autodesk.Revit.DB;
using CallaRix.Geometry;
using Xunit;

namespace AddIn.Tests
{
    public class Part011Tests
    {
        [Fact]
        public void LineComparer_EqualLinesHashAlike_OtherEndsDiffer()
        {
            var comparer = new LineComparer();
            Line line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 4, 0));
            Line same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 4, 0));
            Line otherEnd = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 5, 0));
            // Same endpoints in swapped order, so the comparer is expected to treat direction as
            // significant.
            Line reversed = Line.CreateBound(new XYZ(3, 4, 0), new XYZ(0, 0, 0));

            Assert.True(comparer.Equals(line, same));
            // Equal lines must give equal hash codes for the comparer to work in hash sets and
            // dictionaries.
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(same));
            Assert.False(comparer.Equals(line, otherEnd));
            Assert.False(comparer.Equals(line, reversed));
        }
    }
}
