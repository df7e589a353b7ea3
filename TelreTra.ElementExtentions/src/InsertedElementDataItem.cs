using Autodesk.Revit.DB;

namespace TelreTra.ElementExtentions.StorageClasses
{
    /// <summary>
    /// An element inserted for another, related element.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement { get; set; }
        public Element InsertedElement { get; set; }
    }
}
