/*
 * Sets up a tab with the tag AdditionalOpeningOffsetTab, a display name from the
 * globalCaptionInnerSheating key, and the Sheathing_LayoutTree_Tab1 images from the
 * SheathingLayout folder. The division profile, sheathing layout and sheathing mark inner tabs use
 * the same key and images and differ only in tag. A change to these pictures therefore shows on
 * all four tabs.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CommonControls.UI.TreeConfiguration.Events;
using TelreTra.Revit.Extentions;
using TelreTra.Wpf.Extensions.Base;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;
using TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System.Windows;
using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public AdditionalOpeningOffsetInnerTabProvider()
        {

            TAG = "AdditionalOpeningOffsetTab";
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
