/*
 * Sets up a tab with the tag SheathingLayoutTab, which it shares with the inner layout tab. Its
 * display name comes from the globalCaptionOuterSheating key, and its images are
 * Sheathing_LayoutTree_Tab2 from the SheathingLayout folder.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CommonControls.UI.TreeConfiguration.Events;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
       
        public SheatingLayoutOuterTabProvider()
        {
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
