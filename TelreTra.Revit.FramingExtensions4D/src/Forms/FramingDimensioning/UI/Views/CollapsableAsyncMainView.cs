/*
 * Hosts a view model in a window that can shrink to a 59-unit strip and expand back to the full
 * width recorded on its first real resize. The constructor wires the size-change and
 * source-initialized handlers. Once the native handle exists, DWM is asked for unrounded corners
 * and the minimize and maximize buttons are hidden. The template's collapse button toggles between
 * the two widths, swaps the arrow icon, and clears the title while the window is collapsed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using TelreTra.Wpf.Styles.Controls;

namespace TelreTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        [System.Runtime.InteropServices.DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        /// <summary>
        /// Only DWMWCP_DONOTROUND is passed; the values are the integers DWM expects for a corner
        /// preference.
        /// </summary>
        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        private double _widthOnStart;
        private bool _startCollapsed = false;

        /// <summary>
        /// Target width for the collapsed state, shared by SetStartAsCollapsed, IsCollapsed and the
        /// collapse button.
        /// </summary>
        private double _widthCollapsed = 59;
        private string _title = string.Empty;

        public CollapsableAsyncMainView(ViewModels.AsyncMainViewModel viewModel, string title = null)
        {
            _title = title ?? string.Empty;
            Wpf.Preload.Preloader.Load();
            InitializeComponent();
            Title = _title;
            this.DataContext = viewModel;
            this.SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // The handle is valid here because SourceInitialized fires only after the native
            // window has been created.
            IntPtr hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var pref = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            DwmSetWindowAttribute(hwnd, 33, ref pref, sizeof(int));
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            ((Window)((FrameworkElement)sender).TemplatedParent).Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double width = e.NewSize.Width;
            var oldWidth = e.PreviousSize.Width;

            // The first change from zero width, during initial layout, is skipped. For example,
            // 0→400 is ignored and a later 400→420 records 420 as the full width.
            if (_widthOnStart == 0 && oldWidth != 0)
            {
                _widthOnStart = width;
                // From here on, width no longer follows the content, so the width assigned next
                // and by the collapse button is kept.
                SizeToContent = SizeToContent.Height;

                this.Width = width;
                if (_startCollapsed)
                {
                    // A collapse requested before the full width was known is applied now, and the
                    // flag is cleared so this happens only once.
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            DependencyObject btnCollapse = GetTemplateChild("btnCollapse");

            if (btnCollapse != null)
            {
                ((System.Windows.Controls.Button)btnCollapse).Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            // This stays true so that the first recorded resize calls this method again and then
            // clears the flag.
            _startCollapsed = true;

            DependencyObject btnCollapse = GetTemplateChild("btnCollapse");

            Width = _widthCollapsed;

            if (btnCollapse != null)
            {
                (((Button)btnCollapse).Content as Wpf.Styles.Controls.XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // Differences under one unit are tolerated, so a width of 59.4 still counts as
            // collapsed.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        /// <summary>
        /// Сворачивает и разворачивает основное окно
        /// </summary>
        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                (((Button)sender).Content as Wpf.Styles.Controls.XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                // No resize has recorded the full width yet: record it now, as OnWindowSizeChanged
                // does, so that the width below is not ignored under SizeToContent.
                if (_widthOnStart == 0)
                {
                    _widthOnStart = ActualWidth;
                    SizeToContent = SizeToContent.Height;
                }
                Width = _widthCollapsed;
                (((Button)sender).Content as Wpf.Styles.Controls.XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
                Title = "";
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call raises SourceInitialized, which runs the handler that turns off
            // rounded corners.
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
