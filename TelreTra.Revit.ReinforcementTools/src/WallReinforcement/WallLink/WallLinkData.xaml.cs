/*
 * User control that lists host types in ElementsListBox and shows the selected type's info and
 * layer details. It raises the bubbling ConfigurationSelected routed event with the name of a
 * configuration picked in a layer's combo box. The owner sets ConfigVm and SelectedType before the
 * control loads. OnLoaded then selects the first item, and SelectedType if one was given.
 */
using System;
using System.Windows.Controls;
using TelreTra.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using System.Windows;
using TelreTra.Revit.ReinforcementTools.RebarHost;

namespace TelreTra.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink
{
    /// <summary>
    /// Логика взаимодействия для WallLinkData.xaml
    /// </summary>
    public partial class WallLinkData : UserControl
    {
        /// <summary>
        /// Item to select on load; null leaves the first list item selected.
        /// </summary>
        public HostObjectAttrbutesAndLayerInfo SelectedType { get; set; }

        public ReinforcementHostTypesConfig ConfigVm { get; set; }

        public WallLinkData()
        {
            InitializeComponent();              
        }

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent runs first, then makes
        /// the config the DataContext so XAML bindings resolve against it.
        /// </summary>
        public WallLinkData(ReinforcementHostTypesConfig  config,  HostObjectAttrbutesAndLayerInfo selectedType = null):this()
        {
          
            ConfigVm = config;
            this.DataContext = ConfigVm;            
            this.SelectedType = selectedType;
        }



        /// <summary>
        /// триггер обрабатывает изменение выбранного в списке элемента
        /// </summary>
        private void OnTreeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // SelectionChanged is a bubbling routed event, so selection changes from nested
                // selectors can arrive here too. Only events whose source is a ListBox are
                // handled.
                if (e.Source is ListBox)
                {
                    HostObjectAttrbutesAndLayerInfo node = ElementsListBox.SelectedItem as HostObjectAttrbutesAndLayerInfo;
                    // A selection that is not a HostObjectAttrbutesAndLayerInfo changes nothing,
                    // and the panels keep showing the previous type.
                    if (node != null)
                    {
                        // The type info panel and the layer grid both switch to the selected node.
                        this.SelectedWallTypeInfo.DataContext = node.ReinforcementHostTypeInfo;
                        this.LayerDetailsDataGrid.ItemsSource = node.LayerInfo;
                    }
                }
            }
            catch { }
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Setting index 0 first fills the details panels even when no SelectedType is
                // given. A given SelectedType then replaces that selection.
                ElementsListBox.SelectedIndex = 0;
                if (SelectedType != null)
                {
                    ElementsListBox.SelectedItem = SelectedType;
                }
            }
            catch { }
        }

        /// <summary>
        /// Registered with the Bubble strategy, so any ancestor, such as the hosting window, can
        /// handle it without holding a reference to this control.
        /// </summary>
        public static readonly RoutedEvent ConfigurationSelectedEvent =
        EventManager.RegisterRoutedEvent("ConfigurationSelected", RoutingStrategy.Bubble, 
        typeof(ConfigurationSelectedEventHandler), typeof(WallLinkData));

        public event ConfigurationSelectedEventHandler ConfigurationSelected
        {
            add { AddHandler(ConfigurationSelectedEvent, value); }
            remove { RemoveHandler(ConfigurationSelectedEvent, value); }
        }

        // Обработчик изменения конфигурации
        private void HandleConfigurationSelection(object sender, EventArgs eventArgs)
        {       

            // The sender must be a ComboBox whose DataContext is a HostObjectLayerConfigVM; in any
            // other case nothing is raised.
            var comboBox = sender as ComboBox;

            if (comboBox == null)
                return;

            // Активная комбобокс содержит ссылку на обьект с типом слоя и вложенный сердечник для него

            if (!(comboBox.DataContext is HostObjectLayerConfigVM hostObjectLayerConfigVM)) {


                return;
            }

            // A dropdown closed with nothing selected picks no configuration.
            if (!(comboBox.SelectedItem is Common.Model.DisplayModel displayModel))
                return;

            // Only the chosen DisplayModel's Name goes into the arguments, so picking an item
            // named A gives ConfigName A.
            RebarConfigurationSelectedEventArgs args = new RebarConfigurationSelectedEventArgs(
                    ConfigurationSelectedEvent, this, displayModel.Name);

            // RaiseEvent starts routing at this control and travels up the element tree.
            RaiseEvent(args);
        }

        // аргументы собыций типа RoutedEvent
        public class RebarConfigurationSelectedEventArgs : RoutedEventArgs
        {

            /// <summary>
            /// Name of the chosen configuration, fixed at construction.
            /// </summary>
            public string ConfigName { get; }


            public RebarConfigurationSelectedEventArgs(RoutedEvent routedEvent, object source, string configName) : base (routedEvent, source) 
            {
                this.ConfigName = configName;

            }
        }

        /// <summary>
        /// Handler signature used by ConfigurationSelected. It receives the arguments typed, so
        /// ConfigName can be read without a cast.
        /// </summary>
        public delegate void ConfigurationSelectedEventHandler(object sender, WallLinkData.RebarConfigurationSelectedEventArgs args);
    }
}
