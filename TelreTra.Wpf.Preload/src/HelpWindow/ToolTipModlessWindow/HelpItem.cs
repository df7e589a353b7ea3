namespace TelreTra.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Stand-in, inside this assembly, for the suite's help window library, which is not
    /// part of this code; the preloader constructs it and nothing else uses it.
    /// </summary>
    public class HelpItem
    {
    }
}
