using System.Windows.Controls;

namespace TelreTra.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterSetUserControlFixedSize : UserControl
{
    /// <summary>
    /// Loaded triggers the DataContext's InitializeCommand, so assign the view model before the
    /// control loads.
    /// </summary>
    public FilterSetUserControlFixedSize()
    {
        InitializeComponent();
    }
}
