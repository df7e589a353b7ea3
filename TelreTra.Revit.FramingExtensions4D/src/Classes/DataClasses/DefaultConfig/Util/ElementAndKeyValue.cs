/*
 * Pairs one Revit element with a KeyValue so both travel as a single object with writable public
 * fields.
 */
using TelreTra.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Neither argument is checked, so either field may end up null.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
