using System.Windows.Controls;

namespace TelreTra.BimTreeCore.UI.Model
{
    /// <summary>
    /// Interaction logic for NavigationTreeView.xaml
    /// </summary>
    public partial class NavigationTreeView : UserControl
    {
        /// <summary>
        /// The code-behind holds no logic beyond loading its XAML.
        /// </summary>
        public NavigationTreeView()
        {
            InitializeComponent();
        }
    }
}
