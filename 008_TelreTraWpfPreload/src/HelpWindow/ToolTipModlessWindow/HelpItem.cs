namespace TelreTra.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Constructed by the preloader so that this assembly is loaded and shipped.
    /// </summary>
    public class HelpItem
    {
    }
}
