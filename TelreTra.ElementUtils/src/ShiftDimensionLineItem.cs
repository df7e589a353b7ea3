/*
 * Mutable value type holding Revit XYZ vectors, a Plane and three double distances, with no
 * behavior.
 */
using Autodesk.Revit.DB;

namespace TelreTra.ElementUtils
{
  public struct ShiftDimensionLineItem
  {
    public XYZ _dimVec;
    public Plane _dimPlane;
    public XYZ _elementToDimVec;
    public XYZ _shiftVec;
    public double _distanceToShift;
    public double _realOffset;
    public double _neededOffset;
  }
}
