/*
 * Defines a tree-view tab whose tag and inner image identify the point end faces tree. It passes
 * its add/remove delegates to the mouse-move image tab base and loads its picture by a localized
 * resource file name.
 */
using System;
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;
using TelreTra.Revit.FramingExtensions4D.Classes.Utils;
using TelreTra.Wpf.Extensions.EventsHandlers.WeakAction;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Runtime.InteropServices;
using System.Windows;

namespace TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class PointEndFacesTab : MouseMoveChangeImageTabBase
	{

		/// <summary>
		/// Binds Win32 GDI DeleteObject, which frees a GDI handle such as a bitmap.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern bool DeleteObject(IntPtr hObject);

		/// <summary>
		/// All four delegates go unchanged to the base constructor.
		/// </summary>
		public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction
			, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction
			, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab,
			canRemoveTab)
		{
			TAG = "PointEndFacesTab";
			// A WPF pack URI into this assembly's resources: only the file name is localized, and
			// the Tabs folder path stays fixed.
			TabInnerImage = "pack://application:,,,/TelreTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
		}
	}
}
