/*
 * Holds the data for one framing dimension: a measure line, the references it dimensions, a
 * string-keyed map of duplicate references, a direction and a category. The constructor starts
 * with empty collections and a zero direction but leaves MeasureLine unset, so it must be assigned
 * before MoveTo is called.
 */
using System.Collections.Generic;
using TelreTra.Geometry.Extensions;
using Autodesk.Revit.DB;

namespace TelreTra.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }

        public Enums.MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }

        public MeasurementBase()
        {
            Initialize();
        }

        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // Replaces MeasureLine with the line that the MoveTo extension returns, rather than
            // changing it in place.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category counts as sloped framing.
            return MeasurementCategoryType == Enums.MeasurementCategory.Sloped;
        }
    }
}
