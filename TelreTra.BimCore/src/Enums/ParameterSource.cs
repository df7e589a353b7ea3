namespace TelreTra.BimCore.Enums
{
    public enum ParameterSource
    {
        Global
    }
}
