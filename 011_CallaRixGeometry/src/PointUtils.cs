using Autodesk.Revit.DB;

namespace CallaRix.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// Points compare by coordinates within the host's tolerance; two nulls are equal.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ point1, XYZ point2)
        {
            if (point1 == null || point2 == null) return ReferenceEquals(point1, point2);
            return point1.IsAlmostEqualTo(point2);
        }
    }
}
