using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для GlobalGeometryMeasureSettingsView.xaml
    /// </summary>
    public partial class GlobalGeometryMeasureSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalGeometryMeasureSettingsView"/> class.
        /// </summary>
        public GlobalGeometryMeasureSettingsView()
        {
            // The code-behind only loads the XAML; any DataContext comes from markup or the host.
            this.InitializeComponent();
        }
    }
}
