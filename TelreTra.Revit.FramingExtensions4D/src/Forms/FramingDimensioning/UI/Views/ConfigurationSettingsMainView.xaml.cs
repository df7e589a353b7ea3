using System.Windows;
using TelreTra.Common.UI.ViewInitialization;
using TelreTra.Common.UI.ViewInitialization.ViewInitiliazers;
using TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationSettingsMainView"/> class.
        /// </summary>
        /// <param name="viewModel">
        /// Модель представления.
        /// </param>
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationSettingsMainView"/> class.
        /// </summary>
        /// <param name="viewModel">
        /// Модель представления.
        /// </param>
        /// <param name="viewInitializer">
        /// Инициализатор представления.
        /// </param>
        public ConfigurationSettingsMainView(
            ConfigurationSettingsMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            this.InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            viewModel.Close += this.CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs when the user closes the window directly and reports a cancel to the view
            // model. Close is removed before CloseView(false), so any Close it raises does not
            // reach this window.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)(this.DataContext)).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)(this.DataContext)).CloseView(false);
            this.DialogResult = false;
            // Clearing DataContext lets the bindings release the view model.
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // ViewClosing is detached first, so a close requested by the view model keeps its
            // result instead of being reported back as a cancel.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)(this.DataContext)).Close -= CloseView;
            this.DialogResult = result;
            this.Close();
        }
    }
}
