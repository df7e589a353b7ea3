/*
 * Sets up a tab whose tag and base image name are both SheathingDimensionsTree_Tab1. The images
 * come from the SheatingDimensions folder, so the defaults are SheathingDimensionsTree_Tab1_2D.png
 * and SheathingDimensionsTree_Tab1_3D.png there, or in the variant folder GetBaseImagePath picks.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CommonControls.UI.TreeConfiguration.Events;
using TelreTra.Revit.Extentions;
using TelreTra.Wpf.Extensions.Base;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {

            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            SetDefaultImages();
            
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }

   
}
