using System.Windows.Controls;

namespace TelreTra.CommonControls.LoadFamilies;

public partial class MultiSelectItemsWithButtonControl : UserControl
{
    /// <summary>
    /// Layout holds only a DataGrid named dgPersonalLibrary, with no columns or bindings.
    /// </summary>
    public MultiSelectItemsWithButtonControl()
    {
        InitializeComponent();
    }
}
