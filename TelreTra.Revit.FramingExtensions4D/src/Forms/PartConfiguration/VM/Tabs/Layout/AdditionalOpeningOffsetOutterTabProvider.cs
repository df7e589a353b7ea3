/*
 * Sets up a tab with the tag AdditionalOpeningOffsetTab, a display name from the
 * globalCaptionOuterSheating key, and the Sheathing_LayoutTree_Tab2 images from the
 * SheathingLayout folder. The same images are shown by the outer division profile, layout and mark
 * tabs and by the split settings tab.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CommonControls.UI.TreeConfiguration.Events;
using TelreTra.Revit.Extentions;
using TelreTra.Wpf.Extensions.Base;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;
using TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
       
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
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
