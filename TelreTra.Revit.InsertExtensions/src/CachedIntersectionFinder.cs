/*
 * Wraps the base intersection finder so each of its two searches runs at most once: the first call
 * materializes the base result into a list, and every later call returns that same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TelreTra.Revit.InsertExtensions.Model.Base;
using TelreTra.Revit.InsertExtensions.Searching.ElementSearchers;
using TelreTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

namespace TelreTra.Revit.InsertExtensions.Model {
    public class CachedIntersectionFinder : IntersectionsFinder {
        /// <summary>
        /// Filled on the first call only. Later calls ignore their line, planes and directions, so
        /// results always reflect the first call's arguments.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher) {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections) {
            // Null means not yet searched. An empty result is stored as an empty list and is not
            // searched again.
            if(_cachedAroundElements == null) {
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }
        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight() {
            // Same caching for the argument-free search, kept in its own field.
            if (_cachedAroundElementsLight == null) {
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
