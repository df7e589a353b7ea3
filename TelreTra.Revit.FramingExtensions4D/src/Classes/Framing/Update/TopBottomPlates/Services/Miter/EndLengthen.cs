using Autodesk.Revit.DB;
using TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace TelreTra.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    /// <summary>
    /// This class is designated to lengthen framing elements in unified behavior
    /// </summary>
    public class EndLengthen
    {
        /// <summary>
        /// Lengthen type flag, if not constructed with the special parameter it is AutoCalculatedFromProfile.
        /// </summary>
        public EndLengthenType LengthenType;
        /// <summary>
        /// Fixed at construction; only the lengthen type and settings can change afterwards.
        /// </summary>
        public readonly Plane Plane;

        /// <summary>
        /// The lengthen settings could be read by methods in case of need for special behavior
        /// </summary>
        public AdditionalSerializableSettingsBase Settings { get; set; }

        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        /// <summary>
        /// Creates a new end lengthen at the given distance from the origin along the normal.
        /// The result is always externally lengthen by other elements.
        /// </summary>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            // The offset scales with the normal's length, so pass a unit normal to get distance in
            // model units; e.g. origin (0,0,0), normal (0,0,1), distance 0.5 gives plane origin
            // (0,0,0.5).
            return new EndLengthen(normal: normal, origin: origin + normal * distance, lengthenType: EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        /// <summary>
        /// Set a setting to the lengthen
        /// </summary>
        public void SetSetting<T>(string key, T value)
        {
            // Settings stays null until the first setting is written, so readers must check for
            // null before reading.
            if (Settings == null)
                Settings = new AdditionalSerializableSettingsBase();

            Settings.SetSerializedSetting(key, value);
        }

    }
}
