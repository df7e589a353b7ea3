/*
 * Dialog window that edits a ReinforcementHostTypesConfig through its embedded LinkWallData
 * control and binds the standard Help command to open a help link. Use the constructor that takes
 * a config to give LinkWallData its config and selection. OK persists that config before closing
 * with DialogResult true. Cancel closes with false without persisting anything.
 */
using Autodesk.Revit.DB;
using TelreTra.Revit.ReinforcementTools.RebarHost;
using System.Windows.Input;
using System.Windows;
using TelreTra.Utilities;
using TelreTra.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using System.Xml.Serialization;

namespace TelreTra.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink
{
    /// <summary>
    /// Логика взаимодействия для Config.xaml
    /// </summary>
    public partial class Config: Window
	{
        /// <summary>
        /// XmlIgnore makes XmlSerializer skip the Revit document.
        /// </summary>
        [XmlIgnore]
        public Document ProjectDocument { get; set; }

        public Config()
        {
            // Called before InitializeComponent, so it runs before the XAML is loaded.
            Wpf.Preload.Preloader.Load();

            InitializeComponent();
            // Binding ApplicationCommands.Help on the window lets its default F1 gesture reach
            // HelpExecuted. Both handlers are attached before the binding is added.
            CommandBinding cmdHelp = new CommandBinding(ApplicationCommands.Help);
            cmdHelp.CanExecute += this.CanHelpExecute;
            cmdHelp.Executed += this.HelpExecuted;
            base.CommandBindings.Add(cmdHelp);

        }

        public void SetTitle(string title)
        {
            Title = title;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so LinkWallData exists from the XAML
        /// before its properties are set.
        /// </summary>
        public Config(Document doc, ReinforcementHostTypesConfig config,   HostObjectAttrbutesAndLayerInfo selectedType = null) : this()
        {
            this.DataContext = config;
            this.LinkWallData.ConfigVm = config;
            this.LinkWallData.SelectedType = selectedType;
            this.ProjectDocument = doc;
            Width = 1300;
        }



        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Persist is skipped when no config was supplied, as with the parameterless
            // constructor.
            if (this.LinkWallData.ConfigVm != null)
                this.LinkWallData.ConfigVm.Persist();
            this.DialogResult = true;
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {                        
            this.DialogResult = false;
            this.Close();
        }
        private void CanHelpExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Help is available at all times.
            e.CanExecute = true;
        }

        private void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            HttpLinkLauncher.OpenLink(AppDomainUtils.ConfigAppDomain.GetHelpUrl(""));
        }       
	}
}
