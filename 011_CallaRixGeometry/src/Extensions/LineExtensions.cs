using Autodesk.Revit.DB;

namespace CallaRix.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>A copy of the line shifted by the given vector.</summary>
        public static Line MoveTo(this Line line, XYZ vector)
        {
            return (Line)line.CreateTransformed(Transform.CreateTranslation(vector));
        }
    }
}
