using System.Windows.Controls;

namespace TelreTra.Wpf.Styles.Controls
{
    /// <summary>
    /// An icon: its template is one of the icon resources (Icon_ArrowsLeft, ...).
    /// </summary>
    public class XamlImage : Control
    {
    }
}
