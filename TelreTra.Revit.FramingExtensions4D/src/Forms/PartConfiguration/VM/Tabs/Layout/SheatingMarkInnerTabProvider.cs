/*
 * Sets up a tab with the tag SheatingMarkTab, which it shares with the outer mark tab. Its display
 * name comes from the globalCaptionInnerSheating key, and its images are Sheathing_LayoutTree_Tab1
 * from the SheathingLayout folder.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CommonControls.UI.TreeConfiguration.Events;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        
        public SheatingMarkInnerTabProvider()
        {
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath =
                "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }
}
