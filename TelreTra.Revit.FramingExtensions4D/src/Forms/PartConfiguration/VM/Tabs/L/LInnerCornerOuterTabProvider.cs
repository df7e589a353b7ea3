/*
 * Sets up an L connection tab with a display name from the globalCaptionInnerOuterSheating key and
 * default images LConnectionTree_Tab4 from L\Inner-Corner-Outer-Sheating. VInnerCornerOuterTab
 * uses the same base name from its own V folder. Both carry the shared
 * PartConnectionSettingsWithSecondaryTab tag.
 */
using System.Windows.Controls;
using TelreTra.Revit.Extentions;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
