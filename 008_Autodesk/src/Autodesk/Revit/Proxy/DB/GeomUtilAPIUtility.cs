namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Geometry checks the part's proxies apply to their input.
    /// </summary>
    internal static class GeomUtilAPIUtility
    {
        /// <summary>
        /// True when no curve of any loop is helical; no loops at all means none is.
        /// </summary>
        internal static unsafe bool hasNoHelicalCurves(CurveArrArrayProxy curveLoops)
        {
            if (curveLoops == null)
                return true;
            bool result = !Module1.HasHelicalCurve(curveLoops.getNativeObjectAsCurveArrArray());
            System.GC.KeepAlive(curveLoops);
            return result;
        }
    }
}
