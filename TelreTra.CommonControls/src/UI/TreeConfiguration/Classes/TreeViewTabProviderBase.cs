namespace TelreTra.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of the tree configuration window: its caption and the tag that identifies it.
    /// </summary>
    public abstract class TreeViewTabProviderBase
    {
        public string TAG { get; set; }
        public string DisplayName { get; set; }
    }
}
