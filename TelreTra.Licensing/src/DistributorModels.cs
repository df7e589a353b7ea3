/*
 * Maps an XML configuration document through XmlSerializer into a list of key/value pairs read
 * from the add elements under appSettings.
 */
using TelreTra.LoggingUtility;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TelreTra.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Each add child becomes one list entry, with no wrapping list element.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
