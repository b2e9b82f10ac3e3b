/*
 * Proxy for a native point cloud instance, held by the base InstanceProxy as an Instance pointer.
 * The two constructors only adopt a pointer the caller supplies, one with an explicit ownership
 * flag. Disposal goes through ReleaseOnDispose or ReleaseOnFinalize and then the base Dispose.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal class PointCloudInstanceProxy : InstanceProxy
    {
        internal unsafe PointCloudInstanceProxy(global::PointCloudInstance* @object, bool owned)
            : base((global::Instance*)@object, owned)
        {
        }

        internal unsafe PointCloudInstanceProxy(global::PointCloudInstance* @object)
            : base((global::Instance*)@object)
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
                        // finally keeps the base cleanup running even if the release step throws.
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
