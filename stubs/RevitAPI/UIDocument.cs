// Stand-in for the Revit API (Autodesk.Revit.UI.UIDocument): the document as the user works on it.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        public View ActiveView => Document.ActiveView;
    }
}
