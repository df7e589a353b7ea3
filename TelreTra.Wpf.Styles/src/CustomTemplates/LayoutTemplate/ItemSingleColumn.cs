using System.Linq;
using System.Windows.Controls;

namespace TelreTra.Wpf.Styles.CustomTemplates.LayoutTemplate
{
    /// <summary>
    /// Shows the object set as its DataContext in one column, a "Name: value" line for each of its
    /// public properties.
    /// </summary>
    public class ItemSingleColumn : ItemsControl
    {
        public ItemSingleColumn()
        {
            DataContextChanged += (sender, e) => ItemsSource = e.NewValue?.GetType().GetProperties()
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Select(p => $"{p.Name}: {p.GetValue(e.NewValue)}")
                .ToList();
        }
    }
}
