using System.Windows;
using TelreTra.Common.UI.ViewInitialization;
using TelreTra.Common.UI.ViewInitialization.ViewInitiliazers;
using TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using TelreTra.Wpf.Preload;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationSelectionMainView"/> class.
        /// </summary>
        /// <param name="viewModel">
        /// Модель представления.
        /// </param>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationSelectionMainView"/> class.
        /// </summary>
        /// <param name="viewModel">
        /// Модель представления.
        /// </param>
        /// <param name="viewInitializer">
        /// Инициализатор представления.
        /// </param>
        public ConfigurationSelectionMainView(
            ViewModelBaseForDetails viewModel,
            IViewInitializer viewInitializer)
        {
            Preloader.Load();
            this.InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            // Unsubscribed both in ViewClosing and in CloseView; removing a handler that is
            // already gone does nothing.
            viewModel.Close += this.CloseView;
            Closing += ViewClosing;
        }

        /// <summary>
        /// The handlers cast DataContext to ConfigurationSelectionMainViewModel, so the view model
        /// passed in must be that type or closing throws.
        /// </summary>
        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((ViewModels.ConfigurationSelectionMainViewModel)(this.DataContext)).Close -= this.CloseView;
        }

        private void CloseView(bool result)
        {
            ((ViewModels.ConfigurationSelectionMainViewModel)(this.DataContext)).Close -= this.CloseView;
            // Setting DialogResult throws unless the window was opened with ShowDialog.
            this.DialogResult = result;
            this.Close();
        }
    }
}
