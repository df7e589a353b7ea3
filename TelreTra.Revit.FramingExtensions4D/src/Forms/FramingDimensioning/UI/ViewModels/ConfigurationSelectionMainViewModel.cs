using TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
