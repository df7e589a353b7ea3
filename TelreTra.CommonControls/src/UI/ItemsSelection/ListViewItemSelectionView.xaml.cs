/*
 * WPF user control whose content and behavior come entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace TelreTra.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// ListViewItemSelectionView.xaml 的交互逻辑
    /// </summary>
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            // Loads the XAML-declared content; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
