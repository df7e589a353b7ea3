using TelreTra.Wpf.Extensions.Base;

namespace TelreTra.BimTreeCore.Models
{
    /// <summary>
    /// View model of the model window; the window closes through its close protocol.
    /// </summary>
    public class BimRepresenterModel : ViewModelBaseWithUIValidation
    {
    }
}
