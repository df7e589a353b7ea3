/*
 * Code-behind for a user control whose data grid, dg, shows a one-based row number in each row
 * header and refreshes that number whenever a row loads.
 */
using TelreTra.ElementExtentions;
using TelreTra.Revit.ReinforcementTools.RebarHost;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace TelreTra.Revit.ReinforcementTools.Forms.WallReinforcement.Connections {
    /// <summary>
    /// Логика взаимодействия для ItemInConfigData.xaml
    /// </summary>
    public partial class ItemInConfigData : UserControl {
      

        public ItemInConfigData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The row being loaded is labelled from its index, for example index 4 gives "5". All
        /// realized rows are relabelled as well, since adding or deleting items changes their
        /// positions.
        /// </summary>
        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            try
            {
                for (int i = 0; i < dg.Items.Count; ++i)
                {
                    DataGridRow row = (DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(i);
                    // Rows that are not yet realized have no container and are skipped here; they
                    // are labelled on their own LoadingRow.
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
