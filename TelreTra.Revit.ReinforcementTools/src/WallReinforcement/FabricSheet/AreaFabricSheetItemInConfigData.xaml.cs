/*
 * Code-behind for a user control whose grid dg keeps its row headers numbered from 1 in item
 * order, updated each time the grid loads a row.
 */
using TelreTra.ElementExtentions;
using TelreTra.Revit.ReinforcementTools.RebarHost;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace TelreTra.Revit.ReinforcementTools.Forms.WallReinforcement.FabricSheet {
    /// <summary>
    /// Логика взаимодействия для AreaFabricSheetItemInConfigData.xaml
    /// </summary>
    public partial class AreaFabricSheetItemInConfigData : UserControl {
      

        public AreaFabricSheetItemInConfigData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The new row is numbered first, for example index 2 gives "3". The loop then renumbers
        /// every row already generated, because inserting or removing items moves the indexes of
        /// rows loaded before.
        /// </summary>
        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            // Any exception during renumbering is swallowed, so the loading row still keeps the
            // header it was just given.
            try
            {
                for (int i = 0; i < dg.Items.Count; ++i)
                {
                    DataGridRow row = (DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(i);
                    // A null container means the row is not realized, for example because it is
                    // virtualized, and it is numbered once it loads.
                    if (row != null)
                        row.Header = (row.GetIndex() + 1).ToString();
                }
            }
            catch { }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

}
