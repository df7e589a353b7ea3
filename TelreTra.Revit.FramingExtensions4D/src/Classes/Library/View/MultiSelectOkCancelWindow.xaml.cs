/*
 * A WPF window with no logic beyond building its markup-defined content.
 */
using System.Windows;

namespace TelreTra.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectOkCancelWindow.xaml
    /// </summary>
    public partial class MultiSelectOkCancelWindow : Window
    {
        public MultiSelectOkCancelWindow()
        {
            // Elements declared in markup stay null until this returns.
            InitializeComponent();
        }
    }
}
