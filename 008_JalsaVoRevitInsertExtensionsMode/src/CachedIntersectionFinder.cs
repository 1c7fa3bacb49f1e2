/*
 * Wraps the base intersection finder so that each of its two element queries runs at most once per
 * instance. The first result is kept as a list and handed back on every later call.
 */
using Autodesk.Revit.DB;
using JalsaVo.Revit.InsertExtensions.Model.Base;
using JalsaVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using JalsaVo.Revit.InsertExtensions.Searching.ElementSearchers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalsaVo.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Set on the first full query. An empty result is still non-null, so it stays cached as
        /// well.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
            
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // ToList runs the base enumeration once. Later calls return this list whatever
                // line, planes or directions they pass.
                _cachedAroundElements = base
                    .GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections)
                    .ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // The light query is cached apart from the full one, so each caches on its own
                // first call.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
