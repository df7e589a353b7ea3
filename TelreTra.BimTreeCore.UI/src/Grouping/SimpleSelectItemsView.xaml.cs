/*
 * Builds the XAML view, calling Preloader.Load before InitializeComponent so it runs ahead of XAML
 * loading.
 */
using TelreTra.Wpf.Preload;
using System.Windows.Controls;

namespace TelreTra.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
