/*
 * Configures a tab whose display name and group box caption both come from the
 * globalCaptionSheathingCncNailing key. Its images are the CNC_Nailing_Tab1 pictures from the CNC
 * folder.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CommonControls.UI.TreeConfiguration.Events;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Must follow the two image assignments above, because the default 2D and 3D paths are
            // built from them at this moment.
            SetDefaultImages();
        }
    }
}
