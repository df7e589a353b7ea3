namespace TelreTra.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
