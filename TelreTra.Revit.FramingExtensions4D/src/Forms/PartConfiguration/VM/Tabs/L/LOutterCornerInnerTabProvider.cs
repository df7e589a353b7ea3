/*
 * Sets up an L connection tab with a display name from the globalCaptionOuterInnerSheating key and
 * default images LConnectionTree_Tab1 from L\Outer-Corner-Inner-Sheating. VOuterCornerInnerTab
 * uses the same base name from its own V folder. Both carry the shared
 * PartConnectionSettingsWithSecondaryTab tag.
 */
using System.Windows.Controls;
using TelreTra.Revit.Extentions;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
