using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasureDetailsSectionView.xaml
    /// </summary>
    public partial class MeasureDetailsSectionView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasureDetailsSectionView"/> class.
        /// </summary>
        public MeasureDetailsSectionView()
        {
            // Only loads the XAML; any DataContext comes from markup or the host.
            this.InitializeComponent();
        }
    }
}
