/*
 * User control whose code-behind only builds its XAML-defined content, nothing more.
 */
using System.Windows.Controls;

namespace TelreTra.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
