/*
 * Code-behind for a user control whose constructor only loads its XAML definition.
 */
using System.Windows.Controls;

namespace TelreTra.Revit.ReinforcementTools.Forms.WallReinforcement.FabricSheet {
    /// <summary>
    /// Interaction logic for AreaFabricSheetItemInConfigView.xaml
    /// </summary>
    public partial class AreaFabricSheetItemInConfigView : UserControl {

        public AreaFabricSheetItemInConfigView()
        {
            InitializeComponent();
        }
    }

}
