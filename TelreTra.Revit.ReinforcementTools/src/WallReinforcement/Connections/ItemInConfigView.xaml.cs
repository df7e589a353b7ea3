/*
 * Code-behind whose constructor loads the XAML, which holds all of the control's markup.
 */
using System.Windows.Controls;

namespace TelreTra.Revit.ReinforcementTools.Forms.WallReinforcement.Connections {
    /// <summary>
    /// Interaction logic for ItemInConfigView.xaml
    /// </summary>
    public partial class ItemInConfigView : UserControl {

        public ItemInConfigView()
        {
            InitializeComponent();
        }
    }

}
