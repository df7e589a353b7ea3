/*
 * Defines the line-based end-faces tab for the smart details tree. The constructor passes the add,
 * remove and can-add/can-remove delegates to MouseMoveChangeImageTabBase, then sets the tab's tag
 * and inner image.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CompoundStructureExtensions;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;
using TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using TelreTra.Repository;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineEndFacesTab : MouseMoveChangeImageTabBase
    {
        public LineEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = nameof(LineEndFacesTab);
            // The image is a pack URI into this assembly's resources. The file name goes through
            // LocalizedFileNameProvider first, and the name it returns decides which image is
            // loaded.
            TabInnerImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png")}";
        }
    }
}
