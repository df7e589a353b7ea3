/*
 * Carries the shared PartConnectionSettingsWithSecondaryTab tag and a display name from the
 * globalCaptionOuterOutterSheating key. It reuses the L image name LConnectionTree_Tab3, read from
 * the V\Outer-Corner-Outer-Sheating folder.
 */
namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }


        public bool IsModification { get; set; }

    }
}
