/*
 * Code-behind for a user control with a data grid named dg, which numbers each row header by its
 * one-based position and keeps that numbering current as rows load.
 */
using TelreTra.ElementExtentions;
using TelreTra.Revit.ReinforcementTools.RebarHost;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace TelreTra.Revit.ReinforcementTools.Forms.WallReinforcement.AdditionalReinforcement {
    /// <summary>
    /// Логика взаимодействия для AddItemInConfigData.xaml
    /// </summary>
    public partial class AddItemInConfigData : UserControl {
      

        public AddItemInConfigData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The loading row gets its own number first, so index 0 shows "1". Every generated row is
        /// then renumbered, because an insert or removal shifts the indexes of rows loaded earlier.
        /// </summary>
        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            try
            {
                for (int i = 0; i < dg.Items.Count; ++i)
                {
                    DataGridRow row = (DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(i);
                    // ContainerFromIndex gives null for rows that are not generated, such as
                    // virtualized ones, so they are skipped and get numbered when they load.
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
