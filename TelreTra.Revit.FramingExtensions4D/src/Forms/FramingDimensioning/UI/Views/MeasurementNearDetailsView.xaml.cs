using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasurementNearDetailsView.xaml
    /// </summary>
    public partial class MeasurementNearDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementNearDetailsView"/> class.
        /// </summary>
        public MeasurementNearDetailsView()
        {
            // Only loads the XAML; any DataContext comes from markup or the host.
            this.InitializeComponent();
        }
    }
}
