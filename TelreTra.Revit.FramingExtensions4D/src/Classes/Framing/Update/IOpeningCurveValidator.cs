using Autodesk.Revit.DB;

namespace TelreTra.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides which opening curves the framing takes into account.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
