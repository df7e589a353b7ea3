using TelreTra.Wpf.Extensions.Base;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class DimensionConfigurationMainViewModel : ViewModelBase
    {
        /// <summary>
        /// Called by the view once it is loaded: the view model's ViewLoaded step.
        /// </summary>
        public void Load()
        {
            ViewLoaded();
        }
    }
}
