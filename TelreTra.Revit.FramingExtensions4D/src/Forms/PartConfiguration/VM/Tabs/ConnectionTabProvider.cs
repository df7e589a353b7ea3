/*
 * Sets up a tab with a display name from the globalCaptionTConnectionInnerSheating key and images
 * named TConnectionTree_Tab1 from the Tabs\T folder. It shares the tag
 * PartConnectionSettingsWithSecondaryTab with the L and V corner tabs, so that tag alone does not
 * tell these tabs apart.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CommonControls.UI.TreeConfiguration.Events;
using TelreTra.Revit.Extentions;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {

            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
