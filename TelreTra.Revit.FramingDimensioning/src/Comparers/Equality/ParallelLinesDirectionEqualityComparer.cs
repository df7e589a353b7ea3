/*
 * Treats two Revit lines as equal when a parallel-vector comparer judges their direction vectors
 * equal, ignoring line positions.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

using TelreTra.Geometry.Extensions;

namespace TelreTra.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
	public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
	{
		IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

		public ParallelLinesDirectionEqualityComparer()
		{
			Initialize();
		}

		/// <summary>
		/// Public, so calling it again swaps in a fresh vector comparer.
		/// </summary>
		public void Initialize()
		{
			_parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
		}

		public bool Equals
			(Line line1,
			Line line2)
		{
			return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
		}

		public int GetHashCode
			(Line line)
		{
			// Hashes the direction through the same comparer as Equals, keeping hashes consistent
			// with equality.
			return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
		}
	}
}
