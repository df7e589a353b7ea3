using System.ComponentModel;

namespace TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class Config
    {
        public enum ConfigurationType
        {
            [Description("<None>")]
            NONE
        }
    }
}
