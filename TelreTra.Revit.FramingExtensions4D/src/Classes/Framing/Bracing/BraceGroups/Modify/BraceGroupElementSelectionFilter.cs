/*
 * Lets a Revit pick accept only elements that pass the wrapped stud filter and belong to a bracing
 * group segment of their frame.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using TelreTra.Revit.FramingExtensions4D.Classes.DataClasses;
using TelreTra.Revit.FramingExtensions4D.Classes.Selection;
using TelreTra.Revit.FramingExtensions4D.Classes.Services.Search;

namespace TelreTra.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        private readonly ISelectionFilter _studFilter;

        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        public bool AllowElement(Element elem)
        {
            // The stud filter runs first, so the frame lookup only happens for elements it already
            // accepts.
            if (_studFilter.AllowElement(elem))
            {
                try
                {
                    TotalFrame totalFrame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem);
                    if (totalFrame != null && totalFrame.CommonWallFrameInfo != null)
                    {
                        // The element's UniqueId is looked up among the frame's bracing group
                        // segments. A null result means the stud is in no brace group.
                        if (totalFrame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null)
                        {
                            return true;
                        }
                    }
                }
                catch { }
            }
            // This is also reached when the frame lookup throws, so errors reject the element.
            return false;
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            // Rejecting every reference limits picking to whole elements.
            return false;
        }
    }
}
