using Autodesk.Revit.DB;
using JalsaVo.Revit.Extentions.VB;
using JalsaVo.Revit.InsertExtensions.Model.Base;
using JalsaVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using JalsaVo.Revit.InsertExtensions.Searching.ElementSearchers;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace JalsaVo.Revit.InsertExtensions.Model
{
    /// <summary>
    /// Finds the line-based elements that rays from the host's planes meet within the rule's
    /// maximum distance.
    /// </summary>
    public class IntersectionsFinder
    {
        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        public IEnumerable<Tuple<Element, Transform>> FindElementsAround()
        {
            return GetIntersectingElementsLight();
        }

        public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections);
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.GetElementsAround(_elementHost, _rule);
        }

        /// <summary>
        /// Each result holds the element, its transform, its line, the point met and the ray from
        /// the plane crossing to that point.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            var maxDistance = double.Parse(_rule.Parameters[GlobalConstantsIE.IntersectionMaxDistance_RuleParameterName],
                CultureInfo.InvariantCulture);
            var result = new List<Tuple<Element, Transform, Line, XYZ, Line>>();
            foreach (var aroundElement in GetIntersectingElementsLight())
            {
                if (!(aroundElement.Item1.Location is LocationCurve locationCurve) || !(locationCurve.Curve is Line line))
                {
                    continue;
                }
                var elementLine = Line.CreateBound(aroundElement.Item2.OfPoint(line.GetEndPoint(0)),
                    aroundElement.Item2.OfPoint(line.GetEndPoint(1)));
                foreach (var plane in elementPlanes)
                {
                    var crossing = GetCrossing(intersectionLine, plane);
                    if (crossing == null)
                    {
                        continue;
                    }
                    foreach (var direction in intersectionSearchDirections)
                    {
                        var met = GetRayMeeting(crossing, direction.Normalize(), elementLine, maxDistance);
                        if (met != null)
                        {
                            result.Add(Tuple.Create(aroundElement.Item1, aroundElement.Item2, elementLine, met,
                                Line.CreateBound(crossing, met)));
                        }
                    }
                }
            }
            return result;
        }

        private static XYZ GetCrossing(Line line, Plane plane)
        {
            var start = line.GetEndPoint(0);
            var along = line.GetEndPoint(1) - start;
            var denominator = along.DotProduct(plane.Normal);
            if (Math.Abs(denominator) < 1e-9)
            {
                return null;
            }
            var parameter = (plane.Origin - start).DotProduct(plane.Normal) / denominator;
            return parameter < 0 || parameter > 1 ? null : start + along * parameter;
        }

        /// <summary>
        /// The point where the ray meets the line segment, or null where it misses it or meets it
        /// farther than maxDistance.
        /// </summary>
        private static XYZ GetRayMeeting(XYZ origin, XYZ direction, Line line, double maxDistance)
        {
            var start = line.GetEndPoint(0);
            var along = line.GetEndPoint(1) - start;
            var offset = origin - start;
            var b = direction.DotProduct(along);
            var c = along.DotProduct(along);
            var d = direction.DotProduct(offset);
            var e = along.DotProduct(offset);
            var denominator = c - b * b;
            if (Math.Abs(denominator) < 1e-9)
            {
                return null;
            }
            var rayParameter = (b * e - c * d) / denominator;
            var lineParameter = (e - b * d) / denominator;
            var onRay = origin + direction * rayParameter;
            var onLine = start + along * lineParameter;
            if (rayParameter <= 0 || rayParameter > maxDistance || lineParameter < 0 || lineParameter > 1 ||
                !onRay.IsAlmostEqualTo(onLine))
            {
                return null;
            }
            return onLine;
        }
    }
}
