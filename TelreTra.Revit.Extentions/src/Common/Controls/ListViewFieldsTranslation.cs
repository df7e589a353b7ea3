/*
 * Maps a few property group names to labels from Ac.Mui.Localization; English and other names pass
 * through unchanged.
 */
using System.Text;

namespace TelreTra.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // With language "en" the name is returned at once, with no lookup.
            if (Ac.Mui.Localization.Language == "en")
            {
                return value;
            }

            // Each known name is looked up by its own key, such as labelOther for "Other"; any
            // other name reaches the final return unchanged.
            if (value == "Identity Data")
            {
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            }

            if (value == "Other")
            {
                return Ac.Mui.Localization.GetString("labelOther", "Other.");
            }

            if (value == "Graphics")
            {
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            }
            return value;
        }
    }
}
