/*
 * A WPF user control whose code-behind only builds the elements declared in its markup.
 */
using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // Must run first so named child elements exist.
            InitializeComponent();
        }
    }
}
