/*
 * Dispose wiring for the calculation-location proxy, which the calculation point and from-to
 * points proxies derive from. The flag selects ReleaseOnDispose or ReleaseOnFinalize, each
 * forwarding to the empty release hook. The base ElementProxy Dispose always follows from a
 * finally block.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class SpatialElementCalculationLocationProxy : ElementProxy
    {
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
