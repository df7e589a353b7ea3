/*
 * Carries the shared PartConnectionSettingsWithSecondaryTab tag and a display name from the
 * globalCaptionInnerInnerSheating key. It reuses the L image name LConnectionTree_Tab2, read from
 * the V\Inner-Corner-Inner-Sheating folder.
 */
namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }
        public bool IsModification { get; set; }
    }
}
