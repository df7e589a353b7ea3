/*
 * Code-behind that only loads the control's XAML, which defines its layout and behaviour.
 */
using System.Windows.Controls;

namespace TelreTra.Revit.ReinforcementTools.Forms.WallReinforcement.AdditionalReinforcement {
    /// <summary>
    /// Interaction logic for AddItemInConfigView.xaml
    /// </summary>
    public partial class AddItemInConfigView : UserControl {

        public AddItemInConfigView()
        {
            InitializeComponent();
        }
    }

}
