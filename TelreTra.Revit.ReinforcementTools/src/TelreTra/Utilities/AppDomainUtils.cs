using System;
using System.IO;
using System.Xml.Linq;

namespace TelreTra.Utilities
{
    public static class AppDomainUtils
    {
        public static class ConfigAppDomain
        {
            /// <summary>
            /// The help page of the topic, under the address that HelpSettings.xml beside this
            /// assembly sets; an empty topic gives the help start page.
            /// </summary>
            public static string GetHelpUrl(string topic)
            {
                var settings = Path.Combine(Path.GetDirectoryName(typeof(AppDomainUtils).Assembly.Location), "HelpSettings.xml");
                var baseUrl = XDocument.Load(settings).Root.Element("helpBaseUrl").Value;
                return new Uri(new Uri(baseUrl), topic).AbsoluteUri;
            }
        }
    }
}
