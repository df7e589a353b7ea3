/*
 * Two key handlers for data grids each pass the pressed key to the SelectRowByKeyPress extension,
 * leaving e.Handled unset so the grid's own key handling still runs.
 */
using TelreTra.Common.ExtensionMethods;
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace TelreTra.BimTreeCore.UI.ParametersSelection
{
    public partial class SelectedParameterView
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Senders that aren't a DataGrid are skipped, and any exception from row selection
                // is swallowed, so a key press never breaks the view.
                if (sender is DataGrid dataGrid) dataGrid.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Same handling as the available-parameters grid.
                if (sender is DataGrid dataGrid) dataGrid.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
