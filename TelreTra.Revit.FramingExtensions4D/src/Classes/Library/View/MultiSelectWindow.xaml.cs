using System.Windows;

using TelreTra.Wpf.Preload;

namespace TelreTra.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            // This preloader is useled since we probably are dealing with a one-off windows, probably not the controller. Opening one these takes about a second longer  
            // if the static things are not preloaded and, hopefully, will ent up saving more time than it uses. And, once it has been preloaded, we don't need to do it again if
            // there are subsequent Multi Select Windows which are opened.
            Preloader.Load();

            // InitializeComponent assigns the public buttonLoadAdditionalTypes field, which stays
            // null until this line runs, so callers can attach handlers to it only after
            // construction.
            InitializeComponent();
        }
    }
}
