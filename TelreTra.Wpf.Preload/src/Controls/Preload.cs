namespace TelreTra.Wpf.Controls
{
    /// <summary>
    /// Stand-in, inside this assembly, for the suite's WPF controls library, which is not
    /// part of this code; the preloader constructs it and nothing else uses it.
    /// </summary>
    public class Preload
    {
    }
}
