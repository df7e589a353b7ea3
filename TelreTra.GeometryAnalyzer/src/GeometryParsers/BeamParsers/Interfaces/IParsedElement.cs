namespace TelreTra.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedElement
    {
    }
}
