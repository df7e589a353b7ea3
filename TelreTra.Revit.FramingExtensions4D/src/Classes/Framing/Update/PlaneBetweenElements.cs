/*
 * Plain data holders: a planar face is kept as a normal vector and an origin point, and an
 * element's two bounding sides are kept as a pair of these.
 */
namespace TelreTra.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class PlannarFaceData
    {
        Autodesk.Revit.DB.Transform _transform;
        Autodesk.Revit.DB.XYZ _normal;
        Autodesk.Revit.DB.XYZ _origin;

        public Autodesk.Revit.DB.XYZ Normal { get => _normal; set => _normal = value; }
        public Autodesk.Revit.DB.XYZ Origin { get => _origin; set => _origin = value; }

        /// <summary>
        /// Stores the given references as passed, with no null or unit-length check on the normal.
        /// </summary>
        public PlannarFaceData(Autodesk.Revit.DB.XYZ normal, Autodesk.Revit.DB.XYZ origin)
        {
            this._normal = normal;
            this._origin = origin;
        }
    }

    public class TwoBoundingPlanesOfElement
    {
        private PlannarFaceData _side1;
        private PlannarFaceData _side2;

        public PlannarFaceData Side1 { get => _side1; set => _side1 = value; }
        public PlannarFaceData Side2 { get => _side2; set => _side2 = value; }

        /// <summary>
        /// Neither side is validated or ordered here.
        /// </summary>
        public TwoBoundingPlanesOfElement(PlannarFaceData pfd1, PlannarFaceData pfd2)
        {
            this.Side1 = pfd1;
            this.Side2 = pfd2;
        }
    }
}
