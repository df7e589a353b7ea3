using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для SplitDimensionsView.xaml
    /// </summary>
    public partial class SplitDimensionsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SplitDimensionsView"/> class.
        /// </summary>
        public SplitDimensionsView()
        {
            // Only loads the XAML; the view sets no DataContext in code.
            this.InitializeComponent();
        }
    }
}
