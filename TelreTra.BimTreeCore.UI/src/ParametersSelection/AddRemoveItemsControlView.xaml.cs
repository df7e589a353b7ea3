/*
 * User control whose code-behind only loads its XAML markup, with no handlers.
 */
using System.Windows.Controls;

namespace TelreTra.BimTreeCore.UI.ParametersSelection
{
    public partial class AddRemoveItemsControlView:UserControl
    {

        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
