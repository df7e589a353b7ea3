using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace TelreTra.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects the next row after the selected one, wrapping round, whose text starts with the
        /// pressed letter or digit. A row's text is its first column's, else its item's. Other keys,
        /// and any key held with Ctrl or Alt, change nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            var pressed = KeyText(key);
            if (pressed == null || (Keyboard.Modifiers & (ModifierKeys.Control | ModifierKeys.Alt)) != 0)
                return;
            var items = dataGrid.Items.Cast<object>().ToList();
            for (var step = 1; step <= items.Count; step++)
            {
                var item = items[(dataGrid.SelectedIndex + step + items.Count) % items.Count];
                var cell = dataGrid.Columns.Count > 0 ? dataGrid.Columns[0].OnCopyingCellClipboardContent(item) : item;
                if (cell?.ToString().StartsWith(pressed, StringComparison.OrdinalIgnoreCase) == true)
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }

        private static string KeyText(Key key)
        {
            if (key >= Key.A && key <= Key.Z)
                return ((char)('A' + (key - Key.A))).ToString();
            if (key >= Key.D0 && key <= Key.D9)
                return ((char)('0' + (key - Key.D0))).ToString();
            if (key >= Key.NumPad0 && key <= Key.NumPad9)
                return ((char)('0' + (key - Key.NumPad0))).ToString();
            return null;
        }
    }
}
