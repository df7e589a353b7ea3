namespace TelreTra.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
    }
}
