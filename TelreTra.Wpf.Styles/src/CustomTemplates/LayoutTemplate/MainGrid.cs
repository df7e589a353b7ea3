using System.Windows.Controls;

namespace TelreTra.Wpf.Styles.CustomTemplates.LayoutTemplate
{
    /// <summary>
    /// The grid that lays out a window's main content.
    /// </summary>
    public class MainGrid : Grid
    {
    }
}
