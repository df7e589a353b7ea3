/*
 * Holds two tab classes that are set up identically: the same tag, the same
 * globalCaptionElementIdentification key with Element Identification as its second argument, and
 * the same CNC_Mark_Tab images from the CNC folder. They differ only in the type their
 * RefreshTabImages accepts, SheathingConfigurationVM for the first and AdvancedConfigVM for the
 * second. Neither constructor sets a group box caption.
 */
using TelreTra.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab() 
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
           
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }

    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase 
    {
        public ElementNamingConfigTab() 
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
           
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }

    }
                    
}
