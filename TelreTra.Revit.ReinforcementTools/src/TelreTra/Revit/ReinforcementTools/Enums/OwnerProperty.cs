namespace TelreTra.Revit.ReinforcementTools.Enums
{
    public enum OwnerProperty
    {
    }
}
