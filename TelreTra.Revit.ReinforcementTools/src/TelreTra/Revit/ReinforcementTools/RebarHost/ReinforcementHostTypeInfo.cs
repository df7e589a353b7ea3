namespace TelreTra.Revit.ReinforcementTools.RebarHost
{
    /// <summary>
    /// The details of a host type (a wall type, ...).
    /// </summary>
    public class ReinforcementHostTypeInfo
    {
        public string TypeName { get; set; }
        public string FamilyName { get; set; }
        public double Width { get; set; }
    }
}
