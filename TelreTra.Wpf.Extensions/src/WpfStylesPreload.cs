namespace TelreTra.Wpf.Extensions
{
    /// <summary>
    /// Constructed by the preloader so that this assembly is loaded and shipped.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
