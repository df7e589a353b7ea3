/*
 * Sets up a tab whose tag, NailersMarkingConfigTab, differs from the class name. Its display name
 * comes from the globalCaptionNailersMarking key, with Position Marking as the second argument,
 * and its images from NailersMarking_Tab in the CNC folder.
 */
using TelreTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider() 
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            SetDefaultImages();
           
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }
    }
                    
}
