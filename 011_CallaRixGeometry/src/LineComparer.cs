/*
 * Lets hash-based collections such as HashSet or Dictionary compare Revit lines using
 * LineUtils.AreLinesEqual, with hashes built from endpoint text.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace CallaRix.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }
        public int GetHashCode(Line obj)
        {
            try { return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode(); }
            catch { }
            return obj.GetHashCode();
        }
    }
}
