/*
 * Builds placeholder parameter entries (a "by configuration" choice, a "create new shared
 * parameter" choice and a read-only integer sort mark number), each tagged with a fixed GUID
 * string, and offers string extension checks that recognise those GUIDs. Captions come from
 * TranslationUtilities, with an English fallback text. Callers can list these entries and later
 * test a chosen entry's Uid to see which one it is.
 */
using Autodesk.Revit.DB;

using TelreTra.BimCore.Enums;
using TelreTra.BimCore.Models.Parameters;
using TelreTra.ElementExtentions;
using TelreTra.Revit.Extentions.Utilities;

namespace TelreTra.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";

        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo() => new ParamInfo(
            ByConfigParamGuid,
            TranslationUtilities.GetText("globalCaptionParameterByConfiguration",
                "<Select Predefined Configuration with Parameter>")
        );

        public static ParamInfo ConstructCreateSharedParamParamInfo() => new ParamInfo(
            CreateSharedParamGuid,
            TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem",
                "<Create New Shared Parameter>")
        );

        /// <summary>
        /// Gives the same caption and GUID as ConstructCreateSharedParamParamInfo, but as a
        /// ParameterInfo with StorageType.None and Virtual set, so both models carry one Uid.
        /// </summary>
        public static ParameterInfo ConstructCreateSharedParamParameterInfo() => new ParameterInfo(
            TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem",
                "<Create New Shared Parameter>"), StorageType.None)
        {
            Uid = CreateSharedParamGuid,
            Virtual = true,
        };

        public static ParamInfo ConstructSortMarkNumberParameterData() => new ParamInfo()
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = ParameterSource.Global,
            ParamStorageType = StorageType.Integer,
            IsReadOnly = true,
        };

        /// <summary>
        /// String == is ordinal and case-sensitive, so a lowercase form of the same GUID, or null,
        /// returns false.
        /// </summary>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;

        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;

        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
    }
}
