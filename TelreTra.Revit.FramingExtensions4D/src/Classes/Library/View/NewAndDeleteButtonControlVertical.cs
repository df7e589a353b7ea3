/*
 * A WPF user control whose constructor only builds its markup content, adding no code-side
 * behaviour.
 */
using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            // Named elements from the markup are unusable until this call returns.
            InitializeComponent();
        }
    }
}
