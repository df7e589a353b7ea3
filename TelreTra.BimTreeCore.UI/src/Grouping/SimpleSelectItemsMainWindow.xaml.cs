using TelreTra.Wpf.Extensions.Base;
using TelreTra.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace TelreTra.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow : Window
    {
        /// <summary>
        /// Needs a ViewModelBase set as DataContext before Loaded and before closing; the casts
        /// below throw otherwise.
        /// </summary>
        public SimpleSelectItemsMainWindow()
        {
            // Kept ahead of InitializeComponent so it runs before the XAML is parsed.
            Preloader.Load();
            Closing += ViewClosing;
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
            var viewModel = (ViewModelBase)DataContext;
            //check if the viewmodel can close
            if (viewModel.CanClose(null) == false)
            {
                //cancel closing
                e.Cancel = true;
                return;
            }

            //close if the viewmodel can close
            viewModel.Close -= CloseView;
            // Close is unhooked first so this window's CloseView isn't re-entered while already
            // closing.
            viewModel.CloseView(true);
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
            var viewModel = (ViewModelBase)DataContext;
            viewModel.Close -= CloseView;
            Close();
        }
    }
}
