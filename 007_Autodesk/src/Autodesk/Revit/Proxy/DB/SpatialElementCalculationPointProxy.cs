/*
 * Proxy for a native SpatialElementCalculationPoint, cast to the SpatialElementCalculationLocation
 * type and stored through SpatialElementCalculationLocationProxy. It only adopts a given pointer,
 * optionally with an ownership flag. Dispose runs the local release step and then the parent's
 * Dispose, which runs its own release step before ElementProxy cleanup.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal class SpatialElementCalculationPointProxy : SpatialElementCalculationLocationProxy
    {
        internal unsafe SpatialElementCalculationPointProxy(global::SpatialElementCalculationPoint* @object, bool owned)
            : base((global::SpatialElementCalculationLocation*)@object, owned)
        {
        }

        internal unsafe SpatialElementCalculationPointProxy(global::SpatialElementCalculationPoint* @object)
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
                        // finally keeps the parent's Dispose chain running even if this level's
                        // release step throws.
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
