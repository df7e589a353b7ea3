using System.Windows;
using System.Windows.Controls;
using TelreTra.Wpf.Styles.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для CutMeasureSettingsView.xaml
    /// </summary>
    public partial class CutMeasureSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CutMeasureSettingsView"/> class.
        /// </summary>
        public CutMeasureSettingsView()
        {
            // Only loads the XAML; this view sets no DataContext of its own in code.
            this.InitializeComponent();
        }
    }
}
