/*
 * Plain settable data holder pairing a PositionName with four doubles: a MidPtZ value and
 * horizontal, vertical and side offsets, with no validation.
 */
using TelreTra.Revit.ReinforcementTools;
using TelreTra.Revit.ReinforcementTools.Enums;

namespace TelreTra.Revit.ReinforcementTools.ReinforcementCreator.CommonTools
{
    public class ColumnCheckPoint
    {
        /// <summary>
        /// Unset doubles read as zero and Pos as the enum's zero value.
        /// </summary>
        public double MidPtZ { get; set; }
        public PositionName Pos { get; set; }
        public double HorOffset { get; set; }
        public double VerOffset { get; set; }
        public double SideOffset { get; set; }
    }
}
