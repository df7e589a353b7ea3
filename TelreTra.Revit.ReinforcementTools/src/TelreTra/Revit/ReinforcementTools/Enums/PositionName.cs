namespace TelreTra.Revit.ReinforcementTools.Enums
{
    public enum PositionName
    {
    }
}
