/*
 * Stores a left and a right segment count at construction and reports whether they amount to
 * exactly one segment on one side and none on the other.
 */
namespace TelreTra.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class LeftRightManager
    {
        private int _leftSegmentsCount;
        private int _rightSegmentsCount;
        public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
        {
            _leftSegmentsCount = leftSegmentsCount;
            _rightSegmentsCount = rightSegmentsCount;
        }
        /// <summary>
        /// True only for the pairs (1, 0) and (0, 1); any other pair, such as (1, 1), (2, 0) or (0,
        /// 0), returns false.
        /// </summary>
        public bool IsTopOrBottomSegmentSingleOne()
        {
            try
            {
                if (_leftSegmentsCount == 1 && _rightSegmentsCount == 0)
                {
                    return true;
                }
                if (_leftSegmentsCount == 0 && _rightSegmentsCount == 1)
                {
                    return true;
                }
            }
            catch
            {

            }
            return false;
        }

    }
}
