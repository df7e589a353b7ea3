namespace TelreTra.Revit.FramingExtensions4D.Forms.RP
{
    public class RuleParameterExtended
    {
    }
}
