using System.Windows.Controls;

namespace TelreTra.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        /// <summary>
        /// Loaded runs InitializeCommand each time it fires, and WPF can raise Loaded more than
        /// once.
        /// </summary>
        public FilterSetUserControl()
        {
            InitializeComponent();
        }
    }
}
