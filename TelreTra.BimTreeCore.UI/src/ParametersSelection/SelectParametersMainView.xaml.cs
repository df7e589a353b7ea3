using System.ComponentModel;
using System.Windows;
using TelreTra.Wpf.Extensions.Base;
using TelreTra.Wpf.Preload;

namespace TelreTra.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectParametersMainView"/> class.
        /// </summary>
        public SelectParametersMainView()
        {
            // Kept ahead of InitializeComponent so it runs before the XAML is parsed.
            Preloader.Load();
            Closing += ViewClosing;
            // DataContext must be a ViewModelBase by Loaded, or the cast throws.
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase) DataContext).ViewLoaded();
            // Loaded can fire more than once, so unhooking keeps ViewLoaded to one call.
            Loaded -= MainView_Loaded;
        }

        /// <summary>
        /// Close the View
        /// </summary>
        /// <param name="e"></param>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewmodel = (ViewModelBase) DataContext;
            //check if the viewmodel can close
            if (viewmodel.CanClose(null) == false)
            {
                //cancel closing
                e.Cancel = true;
                // Setting Cancel keeps the window open as long as CanClose returns false.
                return;
            }

            //close if the viewmodel can close
            viewmodel.Close -= CloseView;
            // Close is unhooked first so this window's CloseView isn't re-entered while already
            // closing.
            viewmodel.CloseView(true);
        }

        /// <summary>
        /// Close the View
        /// </summary>
        /// <param name="b"></param>
        public void CloseView(bool b)
        {
            // Valid only when shown with ShowDialog. Closing still runs ViewClosing, so CanClose
            // decides again.
            DialogResult = b;
            var viewModel = (ViewModelBase) DataContext;
            viewModel.Close -= CloseView;
            Close();
        }
    }
}
