using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Settings of any type, each kept as XML text under its key, so that they serialize with
    /// their owner.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<SerializedSetting> SerializedSettings { get; set; } = new List<SerializedSetting>();

        /// <summary>
        /// Keeps the value, serialized, under the key; a value already under the key is replaced.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);
            SerializedSettings.RemoveAll(setting => setting.Key == key);
            SerializedSettings.Add(new SerializedSetting { Key = key, Value = writer.ToString() });
        }
    }

    public class SerializedSetting
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
