namespace TelreTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model
{
    /// <summary>
    /// Where elements stand in a view, seen from the viewer.
    /// </summary>
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Side
    }
}
