/*
 * Sets up a tab with a fixed tag and a display name from the globalCaptionMembraneNailing key,
 * with Membrane Nailing as the second argument. Its default images are named MembraneNailing_Tab
 * and come from the CNC folder.
 */
using TelreTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab() 
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
           
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }

    }
                    
}
