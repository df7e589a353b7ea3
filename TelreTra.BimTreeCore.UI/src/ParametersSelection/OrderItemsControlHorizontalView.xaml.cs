/*
 * User control whose code-behind only loads its XAML markup, keeping no state and handling no
 * events itself.
 */
using System.Windows.Controls;

namespace TelreTra.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView :UserControl
    {

        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
