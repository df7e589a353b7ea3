using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для DimensionConfigurationView.xaml
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionConfigurationView"/> class.
        /// </summary>
        public DimensionConfigurationView()
        {
            // The code-behind only loads the XAML; bindings rely on a DataContext set in markup or
            // by the host.
            this.InitializeComponent();
        }
    }
}
