using TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace TelreTra.Revit.SortAndCope.Content.Config.Configuration
{
    /// <summary>
    /// A type as it is written into a saved configuration.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
