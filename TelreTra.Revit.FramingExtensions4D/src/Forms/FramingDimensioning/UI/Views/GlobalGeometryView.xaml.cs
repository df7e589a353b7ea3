using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для GlobalGeometryView.xaml
    /// </summary>
    public partial class GlobalGeometryView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalGeometryView"/> class.
        /// </summary>
        public GlobalGeometryView()
        {
            // Only loads the XAML; no DataContext or handlers are set in code.
            this.InitializeComponent();
        }
    }
}
