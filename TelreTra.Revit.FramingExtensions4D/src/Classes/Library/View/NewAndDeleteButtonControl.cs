/*
 * A WPF user control with no logic of its own; construction only loads its markup-defined layout.
 */
using System.Windows.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Fields for named elements are assigned here.
            InitializeComponent();
        }
    }
}
