/*
 * Sets up an L connection tab with a display name from the globalCaptionOuterOutterSheating key
 * and default images LConnectionTree_Tab3 from L\Outer-Corner-Outer-Sheating. VOuterCornerOuterTab
 * uses the same base name from its own V folder. Both carry the shared
 * PartConnectionSettingsWithSecondaryTab tag.
 */
using System.Windows.Controls;
using TelreTra.Revit.Extentions;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = ("LConnectionTree_Tab3");
            SetDefaultImages();
        }


        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
