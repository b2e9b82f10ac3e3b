using Autodesk.Revit.DB;

namespace CallaRix.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when start matches start and end matches end, so a line and its
        /// reverse differ, as in LineComparer's hash.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            if (line1 == null || line2 == null) return ReferenceEquals(line1, line2);
            return PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(line1, 0), CurveUtils.GetEndPoint(line2, 0))
                && PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(line1, 1), CurveUtils.GetEndPoint(line2, 1));
        }
    }
}
