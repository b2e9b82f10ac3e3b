using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using CallaRix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using CallaRix.Revit.InsertExtensions.Model.Base;
using CallaRix.Revit.InsertExtensions.Searching.ElementSearchers;

namespace CallaRix.Revit.InsertExtensions.Model
{
    /// <summary>
    /// Finds the elements around a host whose axis crosses the host's planes.
    /// </summary>
    public class IntersectionsFinder
    {
        private const double Tolerance = 1e-9;

        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// For each element around the host whose axis segment crosses one of the planes, on the side of the
        /// intersection line that one of the search directions points to: the element, its transform, its axis in
        /// the host's model, the crossing point and the intersection line.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
            Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections)
        {
            foreach (var elementAndTransform in GetIntersectingElementsLight())
            {
                if (!((elementAndTransform.Item1.Location as LocationCurve)?.Curve is Line axis) || !axis.IsBound)
                    continue;

                var hostAxis = (Line)axis.CreateTransformed(elementAndTransform.Item2);
                foreach (var plane in elementPlanes)
                {
                    var point = GetCrossingPoint(hostAxis, plane);
                    if (point == null)
                        continue;

                    var offset = point - intersectionLine.Origin;
                    var fromLine = offset - intersectionLine.Direction.Multiply(offset.DotProduct(intersectionLine.Direction));
                    if (intersectionSearchDirections.Any(direction => direction.DotProduct(fromLine) > Tolerance))
                    {
                        yield return Tuple.Create(elementAndTransform.Item1, elementAndTransform.Item2, hostAxis, point, intersectionLine);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The elements around the host, as the searcher finds them for the rule.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.Search(_elementHost, _rule);
        }

        /// <summary>
        /// Where the segment crosses the plane, or null when it is parallel to it or ends before it.
        /// </summary>
        private static XYZ GetCrossingPoint(Line segment, Plane plane)
        {
            var start = segment.GetEndPoint(0);
            var end = segment.GetEndPoint(1);
            var startDistance = plane.Normal.DotProduct(start - plane.Origin);
            var endDistance = plane.Normal.DotProduct(end - plane.Origin);
            if (Math.Abs(startDistance - endDistance) < Tolerance || Math.Min(startDistance, endDistance) > Tolerance || Math.Max(startDistance, endDistance) < -Tolerance)
                return null;

            return start + (end - start).Multiply(startDistance / (startDistance - endDistance));
        }
    }
}
