using System.Windows.Controls;

namespace TelreTra.CommonControls.LoadFamilies;

public partial class MultiSelectItemsControlListView : UserControl
{
    /// <summary>
    /// Layout holds only a ListView named lvProvidedLibraries, with no bindings declared.
    /// </summary>
    public MultiSelectItemsControlListView()
    {
        InitializeComponent();
    }
}
