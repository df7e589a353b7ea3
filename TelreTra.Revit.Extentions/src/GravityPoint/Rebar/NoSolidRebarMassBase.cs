using Autodesk.Revit.DB;

namespace TelreTra.Revit.Extentions.GravityPoint.Rebar
{
    /// <summary>
    /// Base of the rebar mass calculators that work on a 3D view of the document.
    /// </summary>
    public abstract class NoSolidRebarMassBase
    {
        protected readonly Document _doc;
        protected readonly bool _useActiveView;

        protected NoSolidRebarMassBase(Document doc, bool useActiveView)
        {
            _doc = doc;
            _useActiveView = useActiveView;
        }

        /// <summary>
        /// The 3D view to calculate in, or null when there is none.
        /// </summary>
        protected abstract View3D GetView();
    }
}
