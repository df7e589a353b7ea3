namespace TelreTra.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Stand-in, inside this assembly, for the suite's tree list view library, which is not
    /// part of this code; the preloader constructs it and nothing else uses it.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
