using System.Reflection;
using TelreTra.DataAnalytics;

namespace TelreTra.Wpf.Preload
{
    /// <summary>
    /// Static entry point that references one type from each library assembly, so the installer's
    /// dependency packages pick up all of them; each constructed instance is discarded at once.
    /// </summary>
    public static class Preloader
    {
		// Damit in die Dependency-Dateipakete für den Installer alle Assemblies mit eingeschlossen werden,
		// wird hier aus jedem referenzierten Assembly ein Typ angesprochen
		public static void Load()
        {
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            // Drittanbieter-Referenzen
            new Ac.WpfControls.IntegerUpDown();
            // ..und Technik-Assemblies ohne Klasse am Namespace:
            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new HelpWindow.ToolTipModlessWindow.HelpItem();
            // Microsoft.Xaml.Behaviors is referenced here through a class constructed only for
            // this reference.
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
            // für den Installer und Start der Profildaten-Erfassung muss diese Methode auch von hier aus getriggert werden
            TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
