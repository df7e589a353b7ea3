/*
 * Shows a dimension-configuration dialog bound to its view model, with two closing paths. When the
 * view model raises Close, CloseView sets the requested DialogResult and closes the window. When
 * the user closes the window, ViewClosing tells the view model CloseView(false), returns false and
 * detaches the DataContext. The view model's Load runs once, after the window has loaded.
 */
using System.ComponentModel;
using System.Windows;
using TelreTra.Common.UI.ViewInitialization;
using TelreTra.Common.UI.ViewInitialization.ViewInitiliazers;
using TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TelreTra.Wpf.Preload;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionConfigurationMainView"/> class.
        /// </summary>
        /// <param name="viewModel">
        /// Модель представления.
        /// </param>
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionConfigurationMainView"/> class.
        /// </summary>
        /// <param name="viewModel">
        /// Модель представления.
        /// </param>
        /// <param name="viewInitializer">
        /// Инициализатор представления.
        /// </param>
        public DimensionConfigurationMainView(
            DimensionConfigurationMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            Preloader.Load();
            this.InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            this.Loaded += Load;
            viewModel.Close += this.CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // The Close handler is removed before CloseView(false), so nothing the view model
            // raises from that call reaches this view's CloseView.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)this.DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)this.DataContext).CloseView(false);
            this.DialogResult = false;
            // This must come last, because the casts above read DataContext.
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removing the Closing handler before Close() keeps ViewClosing from running and
            // overwriting this result with false.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)this.DataContext).Close -= CloseView;
            this.DialogResult = result;
            this.Close();
        }

        private void Load(object sender, System.EventArgs args)
        {
            // The handler is detached so the view model's Load runs only once, even if Loaded
            // fires again.
            this.Loaded -= this.Load;
            ((DimensionConfigurationMainViewModel)this.DataContext).Load();
        }
    }
}
