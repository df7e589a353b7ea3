/*
 * Sets up an L connection tab with a display name from the globalCaptionInnerInnerSheating key and
 * default images LConnectionTree_Tab2 from L\Inner-Corner-Inner-Sheating. VInnerCornerInnerTab
 * uses the same base name from its own V folder. Both carry the shared
 * PartConnectionSettingsWithSecondaryTab tag.
 */
using System.Windows.Controls;
using TelreTra.Revit.Extentions;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
