using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TelreTra.Revit.Extentions.GravityPoint.Rebar
{
    /// <summary>
    /// Rebar calculator that works on the active 3D view of the document
    /// </summary>
    public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
    {
        /// <summary>
        /// Calculator constructor based on <see cref="NoSolidRebarMassBase"/>
        /// </summary>
        /// <param name="doc">Revit document <see cref="Document"/> element</param>
        public DefaultSpecCasesSolidCalculator(Document doc) : base(doc, true) { }

        /// <summary>
        /// Method to get the active 3D view of the doc
        /// </summary>
        /// <returns>Method returns the active view if it is a 3D view and null elsewhere</returns>
        protected override View3D GetView()
        { return new UIDocument(_doc).ActiveView as View3D; }
    }
}
