using System.Collections.Generic;
using System.IO;
using TelreTra.Common.Model;
using TelreTra.Revit.ReinforcementTools.RebarHost;
using TelreTra.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using TelreTra.Utilities;
using Xunit;

namespace TelreTra.Tests
{
    public class ReinforcementToolsTests
    {
        [Fact]
        public void Persist_SavesTheConfigWhereItIsReadBack()
        {
            var layer = new HostObjectLayerConfigVM
            {
                LayerName = "Core",
                Configurations = new List<DisplayModel> { new DisplayModel { Name = "Mesh" }, new DisplayModel { Name = "Bars" } }
            };
            layer.SelectedConfiguration = layer.Configurations[1];
            var hostType = new HostObjectAttrbutesAndLayerInfo { LayerInfo = { layer } };
            hostType.ReinforcementHostTypeInfo.TypeName = "Wall 240";
            var config = new ReinforcementHostTypesConfig
            {
                FilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "config.xml"),
                HostTypes = { hostType }
            };
            try
            {
                config.Persist();

                var read = ReinforcementHostTypesConfig.Load(config.FilePath);
                Assert.Equal("Wall 240", read.HostTypes[0].ToString());
                var readLayer = read.HostTypes[0].LayerInfo[0];
                Assert.Same(readLayer.Configurations[1], readLayer.SelectedConfiguration);
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(config.FilePath), true);
            }
        }

        [Fact]
        public void GetHelpUrl_IsUnderTheShippedHelpAddress()
        {
            Assert.Equal("http://localhost/help/", AppDomainUtils.ConfigAppDomain.GetHelpUrl(""));
            Assert.Equal("http://localhost/help/wall-link", AppDomainUtils.ConfigAppDomain.GetHelpUrl("wall-link"));
        }

        [Fact]
        public void ObservableObject_NamesTheCallingProperty()
        {
            var layer = new HostObjectLayerConfigVM();
            var changed = new List<string>();
            layer.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            layer.SelectedConfiguration = null;

            Assert.Equal(new[] { "SelectedConfiguration" }, changed);
        }
    }
}
