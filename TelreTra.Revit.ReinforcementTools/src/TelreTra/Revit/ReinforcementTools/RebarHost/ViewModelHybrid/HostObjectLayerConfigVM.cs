using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using TelreTra.Common.Model;
using TelreTra.Revit.ReinforcementTools.Forms.UI.Base;

namespace TelreTra.Revit.ReinforcementTools.RebarHost.ViewModelHybrid
{
    /// <summary>
    /// One layer of a host type and the reinforcement configuration chosen for it.
    /// </summary>
    public class HostObjectLayerConfigVM : ObservableObject
    {
        public string LayerName { get; set; }

        public List<DisplayModel> Configurations { get; set; } = new List<DisplayModel>();

        public string SelectedConfigurationName { get; set; }

        /// <summary>
        /// Kept by name, so that it is one of Configurations again after the config is read back.
        /// </summary>
        [XmlIgnore]
        public DisplayModel SelectedConfiguration
        {
            get => Configurations.FirstOrDefault(c => c.Name == SelectedConfigurationName);
            set
            {
                SelectedConfigurationName = value?.Name;
                OnPropertyChanged();
            }
        }
    }
}
