/*
 * Proxy for a native SpatialElementFromToCalculationPoints object, cast to the location base type
 * and held by SpatialElementCalculationLocationProxy. Its constructors only adopt an existing
 * pointer, one with an explicit ownership flag. Disposal runs the release step first, then the
 * parent Dispose, so cleanup runs from this class up through the location proxy to ElementProxy.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal class SpatialElementFromToCalculationPointsProxy : SpatialElementCalculationLocationProxy
    {
        internal unsafe SpatialElementFromToCalculationPointsProxy(global::SpatialElementFromToCalculationPoints* @object, bool owned)
            : base((global::SpatialElementCalculationLocation*)@object, owned)
        {
        }

        internal unsafe SpatialElementFromToCalculationPointsProxy(global::SpatialElementFromToCalculationPoints* @object)
            : base((global::SpatialElementCalculationLocation*)@object)
        {
        }

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty, so this level contributes nothing to the cleanup chain.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool disposing)
        {
            checked
            {
                if (disposing)
                {
                    try
                    {
                        ReleaseOnDispose();
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                    return;
                }
                try
                {
                    ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
