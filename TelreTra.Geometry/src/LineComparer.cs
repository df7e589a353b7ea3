using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TelreTra.Geometry
{
    /// <summary>
    /// Comparer for Autodesk.Revit.DB.Line, using the LineUtils.AreLinesEqual method
    /// </summary>
    public class LineComparer : IEqualityComparer<Line>
    {
        /// <summary>
        /// Comparer method to use Revit Line.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        /// <summary>
        /// Calculate a hashcode for the line.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int GetHashCode(Line obj)
        {
            try
            {
                var p1 = CurveUtils.GetEndPoint(obj, 0).ToString();
                var p2 = CurveUtils.GetEndPoint(obj, 1).ToString();
                // The hash is taken from the joined text of end point 0 followed by end point 1,
                // so swapping the end points gives a different string.
                return (p1 + p2).GetHashCode();
            }
            catch {}
            // Any exception while reading the end points lands here, and the hash then comes from
            // the line object itself.
            return obj.GetHashCode();
        }
    }

}
