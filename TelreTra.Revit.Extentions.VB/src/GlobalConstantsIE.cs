/*
 * Holds the shared names and settings for this assembly: the rules configuration file names and
 * version, parameter names, and rule parameter keys, all as compile-time constants. The three
 * static fields at the end can be changed while the program runs. Any code that reads them sees
 * the same values.
 */
using System;
using System.Collections.Generic;

namespace TelreTra.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        internal const string RulesConfigurationChangesVersion = "1.1";
        /// <summary>
        /// Both file names are declared in one statement, and each starts with an underscore.
        /// </summary>
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml", RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
        internal const string DistanceTo_ParameterName = "Distance To", ConnectionRotation_ParameterName = "Connection Rotation";
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V", ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";
        /// <summary>
        /// Because these flags are const, their values are fixed when the code is built. Changing
        /// one means rebuilding, unlike the static fields below.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;

        internal const string Rule_FieldName = "Rule";

        /// <summary>
        /// These static fields are not const, so any code that can see them can change them while
        /// the program runs.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers= false;
        /// <summary>
        /// Five entries match the values of the rule parameter constants above. The value
        /// "IntersectionMaxDistance" is not in this list. The list itself is shared and can be
        /// changed.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>() {
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset",
            "ConnectionType",
            "ConnectionDirection",
            "Connect2Category",
            "IntersectionCategory",
            "IntersectionFamilyType"
            }; 
    }
}
