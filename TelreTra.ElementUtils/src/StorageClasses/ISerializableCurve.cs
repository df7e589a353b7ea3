/*
 * Contract for any type that can produce a Revit Curve through GetCurve.
 */
using Autodesk.Revit.DB;

namespace TelreTra.ElementUtils.StorageClasses
{
  public interface ISerializableCurve
  {
    Curve GetCurve();
  }
}
