/*
 * Defines the line-based vertical side-faces tab. Its constructor gives the four delegates to
 * MouseMoveChangeImageTabBase, then sets the tag and the image shown inside the tab.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CompoundStructureExtensions;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;
using TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using TelreTra.Repository;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        public LineVerticalSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The tag is taken from nameof, so it always equals the class name.
            TAG = nameof(LineVerticalSideFacesTab);
            // The image file name has no "Tree" in it, unlike the file names used by the other
            // line-based tabs.
            TabInnerImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png")}";
        }
    }
}
