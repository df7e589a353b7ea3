using TelreTra.Wpf.Extensions.Base;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class AsyncMainViewModel : ViewModelBase
    {
    }
}
