using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasureNearDetailsView.xaml
    /// </summary>
    public partial class MeasureNearDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasureNearDetailsView"/> class.
        /// </summary>
        public MeasureNearDetailsView()
        {
            // The code-behind only loads the XAML; no DataContext is set here.
            this.InitializeComponent();
        }
    }
}
