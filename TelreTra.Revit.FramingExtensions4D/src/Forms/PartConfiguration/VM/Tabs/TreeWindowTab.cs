/*
 * Sets only the tag and display name given by the caller, on TreeViewTabProviderBase rather than
 * on the image-changing base.
 */
using TelreTra.CommonControls.UI.TreeConfiguration.Classes;

namespace TelreTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }

    }
}
