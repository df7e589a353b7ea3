using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TelreTra.Geometry.Extensions
{
    /// <summary>
    /// Takes parallel vectors as equal, whatever their length and whether they point the same way
    /// or opposite ways.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;

        public bool Equals(XYZ vector1, XYZ vector2)
        {
            if (ReferenceEquals(vector1, vector2))
                return true;
            if (vector1 == null || vector2 == null)
                return false;
            return ToCommonDirection(vector1).IsAlmostEqualTo(ToCommonDirection(vector2), Tolerance);
        }

        public int GetHashCode(XYZ vector)
        {
            var direction = ToCommonDirection(vector);
            // Adding 0.0 turns -0.0 into 0.0, which hashes differently otherwise.
            return (Math.Round(direction.X, 6) + 0.0, Math.Round(direction.Y, 6) + 0.0,
                Math.Round(direction.Z, 6) + 0.0).GetHashCode();
        }

        /// <summary>
        /// The unit vector whose first clearly nonzero coordinate is positive, the same for a
        /// vector and its opposite.
        /// </summary>
        private static XYZ ToCommonDirection(XYZ vector)
        {
            var unit = vector.Normalize();
            var leading = Math.Abs(unit.X) > 1e-6 ? unit.X : Math.Abs(unit.Y) > 1e-6 ? unit.Y : unit.Z;
            return leading < 0 ? -unit : unit;
        }
    }
}
