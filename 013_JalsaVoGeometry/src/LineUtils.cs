using Autodesk.Revit.DB;

namespace JalsaVo.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Equal when both start points and both end points coincide; a reversed line is not equal.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0))
                && CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
        }
    }
}
