/*
 * Sets up a tab with a display name from the globalCaptionStartEndConnectionInnerSheathing key and
 * images from EndConnectionTree_Tab1 in the Start-End-Connection-Inner folder. Its tag,
 * PartEndConnectionSettingsTab, is the same one the free-end and outer start-end tabs use.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CommonControls.UI.TreeConfiguration.Events;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        
        public FreeStartEndInner()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
