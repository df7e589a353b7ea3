namespace TelreTra.Wpf.Styles
{
    /// <summary>
    /// Constructed by the preloader so that this assembly is loaded and shipped.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
