/*
 * Defines the line-based side-faces tab. The add, remove and can-add/can-remove delegates are
 * handed unchanged to MouseMoveChangeImageTabBase, and the constructor then sets the tab's tag and
 * image.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CompoundStructureExtensions;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;
using TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using TelreTra.Repository;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
    {
        public LineSideFacesTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The tag is the literal "LineSideFacesTab", which differs from
            // nameof(LineSideFacesTabProvider). Any code that compares tags must use this exact
            // string.
            TAG = "LineSideFacesTab";
            TabInnerImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png")}";
        }
    }
}
