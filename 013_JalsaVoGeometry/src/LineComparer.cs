/*
 * Lets Revit lines serve as keys in hashed collections, with equality decided by LineUtils and the
 * hash built from the endpoints.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace JalsaVo.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Joins the start point's text and then the end point's text, so the hash depends
                // on endpoint order.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // Used only when reading an endpoint throws.
            return obj.GetHashCode();
        }
    }
}
