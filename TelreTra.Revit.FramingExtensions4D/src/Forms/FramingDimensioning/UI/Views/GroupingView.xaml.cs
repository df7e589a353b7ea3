using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для GroupingView.xaml
    /// </summary>
    public partial class GroupingView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GroupingView"/> class.
        /// </summary>
        public GroupingView()
        {
            // The code-behind only loads the XAML; the view sets no DataContext.
            this.InitializeComponent();
        }
    }
}
