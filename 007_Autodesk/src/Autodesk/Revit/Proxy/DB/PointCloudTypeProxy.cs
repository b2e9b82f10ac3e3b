/*
 * Dispose wiring for the point cloud type proxy. The disposing branch calls ReleaseOnDispose and
 * the other calls ReleaseOnFinalize, each forwarding to the empty release hook. Both end in the
 * base ElementTypeProxy Dispose from a finally block, so it runs even if the hook throws.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class PointCloudTypeProxy : ElementTypeProxy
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
