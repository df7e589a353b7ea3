namespace TelreTra.Revit.FramingDimensioning.BusinessLogic.Enums
{
    public enum MeasurementCategory
    {
        Straight,
        Sloped
    }
}
