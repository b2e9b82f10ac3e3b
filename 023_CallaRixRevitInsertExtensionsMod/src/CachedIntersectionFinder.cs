/*
 * Caches the two intersecting-element queries of the base finder. Each override runs the base
 * query once, stores the result as a list, and returns that same list on every later call. The
 * full query's cache ignores the arguments of later calls, so an instance gives matching results
 * only while the line, planes and directions stay the same.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using CallaRix.Revit.InsertExtensions.Model.Base;
using CallaRix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using CallaRix.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using CallaRix.Revit.InsertExtensions.Searching.ElementSearchers;

namespace CallaRix.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(
            ElementHost elementHost,
            SDRule rule,
            IElementSearcher elementSearcher) 
            : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
            Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections)
        {
            // Only null triggers the query, so an empty result is cached too and not searched
            // again.
            if (_cachedAroundElements == null)
            {
                // ToList evaluates the base sequence now, so later enumerations reuse the stored
                // elements instead of running the search again.
                _cachedAroundElements = base
                    .GetIntesectingElements(
                        intersectionLine,
                        elementPlanes,
                        intersectionSearchDirections)
                        .ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                _cachedAroundElementsLight = base
                    .GetIntersectingElementsLight()
                    .ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
