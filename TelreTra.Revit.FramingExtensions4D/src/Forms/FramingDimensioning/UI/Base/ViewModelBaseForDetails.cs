using TelreTra.Wpf.Extensions.Base;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the view models of the framing dimensioning detail windows.
    /// </summary>
    public class ViewModelBaseForDetails : ViewModelBase
    {
    }
}
