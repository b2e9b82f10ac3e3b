using System.Collections.Generic;
using CallaRix.Geometry;
using Autodesk.Revit.DB;


namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        /// <summary>
        /// первая точка соединения
        /// </summary>
        public XYZ StartPoint { get; set; }

        /// <summary>
        /// последняя точка соединения
        /// </summary>
        public XYZ EndPoint { get; set; }

        /// <summary>
        /// центральная точка соединения
        /// </summary>
        public XYZ MidPoint { get; set; }

        /// <summary>
        /// список всех просчитанных точек для объекта
        /// </summary>
        internal IEnumerable<XYZ> GetPoints()
        {
            // Always start, mid, end in that order; a new list is built on each call, so editing
            // it leaves the properties unchanged, and unset points show up as null entries.
            return new List<XYZ> { StartPoint, MidPoint, EndPoint };
        }

        /// <summary>
        /// Проверка, содержит ли объект данную точку
        /// </summary>
        public bool ContainsPoint(XYZ point)
        {
            // Stops at the first match, checked start, mid, then end; equality comes from
            // PointUtils.IsTwoPointsEqual, not reference comparison.
            return PointUtils.IsTwoPointsEqual(StartPoint, point) || PointUtils.IsTwoPointsEqual(MidPoint, point) || PointUtils.IsTwoPointsEqual(EndPoint, point);
        }
    }
}
