using System.Windows.Controls;

namespace TelreTra.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterRuleUserControl.xaml
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        /// <summary>
        /// The host must set DataContext. The combo boxes and search boxes bind to it.
        /// </summary>
        public FilterRuleUserControl()
        {
            InitializeComponent();
        }
    }
}
