/*
 * Carries the shared PartConnectionSettingsWithSecondaryTab tag and a display name from the
 * globalCaptionOuterInnerSheating key. It reuses the L image name LConnectionTree_Tab1, read from
 * the V\Outer-Corner-Inner-Sheating folder.
 */
using TelreTra.Revit.Extentions;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

    }
}
