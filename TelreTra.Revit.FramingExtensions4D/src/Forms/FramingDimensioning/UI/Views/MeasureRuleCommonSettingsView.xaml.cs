using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MeasureRuleCommonSettingsView"/> class.
        /// </summary>
        public MeasureRuleCommonSettingsView()
        {
            this.InitializeComponent();

            // Both flags on the same list allow items to be dragged and dropped within
            // OrderedMeasureDetails. The named element exists only after InitializeComponent.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
