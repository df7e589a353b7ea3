namespace TelreTra.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Constructed by the preloader so that this assembly is loaded and shipped.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
