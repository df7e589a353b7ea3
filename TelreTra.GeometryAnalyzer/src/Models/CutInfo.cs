namespace TelreTra.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
