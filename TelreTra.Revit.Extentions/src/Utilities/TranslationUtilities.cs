using System.Runtime.CompilerServices;
using Ac.Mui;

namespace TelreTra.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The text from this assembly's string table; NoInlining keeps this assembly the caller
        /// that the lookup sees.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string key, string defaultValue)
        {
            return Localization.GetString(key, defaultValue);
        }
    }
}
