/*
 * Defines a copy variant of the line-based top/bottom-faces tab. It passes its four delegates to
 * MouseMoveChangeImageTabBase and sets its own tag and image, with no other behaviour.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CompoundStructureExtensions;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;
using TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using TelreTra.Repository;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedCopyTab : MouseMoveChangeImageTabBase
    {
        public LineTopBottomBasedCopyTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = nameof(LineTopBottomBasedCopyTab);
            // The image file name is the same one LineTopBottomBasedTab uses, so both tabs show
            // the same picture and differ only by their tag.
            TabInnerImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png")}";
        }
    }
}
