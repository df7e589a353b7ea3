using System.Linq;
using Autodesk.Revit.DB;
using TelreTra.Geometry;
using TelreTra.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using Xunit;

namespace TelreTra.Tests
{
    public class GeometryTests
    {
        private static Line L(double x1, double y1, double x2, double y2) =>
            Line.CreateBound(new XYZ(x1, y1, 0), new XYZ(x2, y2, 0));

        [Fact]
        public void LineComparer_DropsDuplicatesWithinTolerance()
        {
            var comparer = new LineComparer();
            var line = L(0, 0, 10, 0);
            var almost = L(1e-12, 0, 10, 1e-12);

            Assert.True(comparer.Equals(line, almost));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(almost));
            Assert.False(comparer.Equals(line, L(0, 0, 10, 1e-6)));
            Assert.False(comparer.Equals(line, L(10, 0, 0, 0)));
            Assert.Equal(2, new[] { line, almost, L(0, 1, 10, 1) }.Distinct(comparer).Count());
        }

        [Fact]
        public void ParallelLines_AreEqualWhateverPositionLengthAndSense()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var line = L(0, 0, 10, 0);

            foreach (var parallel in new[] { L(3, 5, 4, 5), L(8, 2, -1, 2) })
            {
                Assert.True(comparer.Equals(line, parallel));
                Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(parallel));
            }
            Assert.False(comparer.Equals(line, L(0, 0, 0, 10)));
            Assert.False(comparer.Equals(line, L(0, 0, 10, 1)));
        }
    }
}
