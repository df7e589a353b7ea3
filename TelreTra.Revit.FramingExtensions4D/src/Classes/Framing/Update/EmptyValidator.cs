/*
 * Implements IOpeningCurveValidator with a check that accepts every curve.
 */
using Autodesk.Revit.DB;

namespace TelreTra.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // The curve is never inspected, so even null returns true.
            return true;
        }
    }
}
