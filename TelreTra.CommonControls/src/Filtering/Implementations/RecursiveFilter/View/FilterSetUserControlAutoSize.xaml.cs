using System.Windows.Controls;

namespace TelreTra.CommonControls.Filtering.Implementations.RecursiveFilter.View;

public partial class FilterSetUserControlAutoSize : UserControl
{
    /// <summary>
    /// Header only. Add, delete and the Loaded initialization all go through the bound DataContext.
    /// </summary>
    public FilterSetUserControlAutoSize()
    {
        InitializeComponent();
    }
}
