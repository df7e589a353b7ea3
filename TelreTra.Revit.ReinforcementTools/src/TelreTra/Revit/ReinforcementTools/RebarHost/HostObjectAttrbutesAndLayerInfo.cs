using System.Collections.Generic;
using TelreTra.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;

namespace TelreTra.Revit.ReinforcementTools.RebarHost
{
    /// <summary>
    /// One host type with the configuration of each of its layers.
    /// </summary>
    public class HostObjectAttrbutesAndLayerInfo
    {
        public ReinforcementHostTypeInfo ReinforcementHostTypeInfo { get; set; } = new ReinforcementHostTypeInfo();

        public List<HostObjectLayerConfigVM> LayerInfo { get; set; } = new List<HostObjectLayerConfigVM>();

        public override string ToString() => ReinforcementHostTypeInfo?.TypeName;
    }
}
