using TelreTra.BimTreeCore.Models;
using TelreTra.Wpf.Extensions.Base;
using System.ComponentModel;
using System.Windows;

namespace TelreTra.BimTreeCore.UI.Model
{
    /// <summary>
    /// Interaction logic for BimRepresenterMainView.xaml
    /// </summary>
    public partial class BimRepresenterMainView : Window
    {
        public BimRepresenterMainView(BimRepresenterModel bimModel)
        {
            // Set before InitializeComponent so bindings resolve against the model from the start.
            DataContext = bimModel;
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            // Lets the model close the window through CloseView; it is unhooked again on close.
            bimModel.Close += CloseView;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((BimRepresenterModel) DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
        }

        /// <summary>
        /// Close the View
        /// </summary>
        /// <param name="e"></param>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // DataContext is the BimRepresenterModel from the constructor, so that type must
            // derive from ViewModelBaseWithUIValidation.
            var viewModel = (ViewModelBaseWithUIValidation) DataContext;
            //check if the viewmodel can close
            if (viewModel.CanClose(null) == false)
            {
                //cancel closing
                e.Cancel = true;
                return;
            }

            //close if the viewmodel can close
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        /// <summary>
        /// Close the View
        /// </summary>
        /// <param name="b"></param>
        private void CloseView(bool b)
        {
            // Valid only when shown with ShowDialog. Closing still runs ViewClosing, so CanClose
            // decides again.
            DialogResult = b;
            var viewModel = (BimRepresenterModel) DataContext;
            viewModel.Close -= CloseView;
            Close();
        }
    }
}
