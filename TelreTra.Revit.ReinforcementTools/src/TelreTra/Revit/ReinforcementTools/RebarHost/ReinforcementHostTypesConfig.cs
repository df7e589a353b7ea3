using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace TelreTra.Revit.ReinforcementTools.RebarHost
{
    /// <summary>
    /// The reinforcement host types with their layer configurations, saved as XML.
    /// </summary>
    public class ReinforcementHostTypesConfig
    {
        public static readonly string DefaultFilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TelreTra",
            "ReinforcementHostTypesConfig.xml");

        public List<HostObjectAttrbutesAndLayerInfo> HostTypes { get; set; } = new List<HostObjectAttrbutesAndLayerInfo>();

        /// <summary>
        /// Where Persist saves the config and Load reads it back.
        /// </summary>
        [XmlIgnore]
        public string FilePath { get; set; } = DefaultFilePath;

        public void Persist()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (var stream = File.Create(FilePath))
                new XmlSerializer(typeof(ReinforcementHostTypesConfig)).Serialize(stream, this);
        }

        public static ReinforcementHostTypesConfig Load(string filePath)
        {
            using (var stream = File.OpenRead(filePath))
            {
                var config = (ReinforcementHostTypesConfig)new XmlSerializer(typeof(ReinforcementHostTypesConfig))
                    .Deserialize(stream);
                config.FilePath = filePath;
                return config;
            }
        }
    }
}
