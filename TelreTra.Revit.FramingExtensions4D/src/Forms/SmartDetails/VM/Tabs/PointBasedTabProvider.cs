/*
 * Defines the point-based tab. Like the line-based tabs, it passes its add/remove delegates to
 * MouseMoveChangeImageTabBase and sets a tag and an image. It also exposes a native GDI import for
 * releasing object handles.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.CompoundStructureExtensions;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;
using TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using TelreTra.Repository;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointBasedTabProvider : MouseMoveChangeImageTabBase
    {


        public PointBasedTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The tag is the literal "PointBased" rather than the class name.
            TAG = "PointBased";
            TabInnerImage = $"pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointTopBottomFacesTree_Tab1_2D_X.png")}";
        }

        /// <summary>
        /// Imports gdi32's DeleteObject, which frees a GDI object handle such as an HBITMAP and
        /// returns false if the handle is not valid.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
