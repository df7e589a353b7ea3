using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasureDetailsView"/> class.
        /// </summary>
        public MeasureDetailsView()
        {
            // The code-behind only loads the XAML; no DataContext is set here.
            this.InitializeComponent();
        }
    }
}
