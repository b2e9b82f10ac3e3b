/*
 * Proxy for a native RvtLinkInstance, stored by the base InstanceProxy after casting to the
 * Instance type. It only adopts pointers it is given, with or without an ownership flag. Dispose
 * routes through ReleaseOnDispose or ReleaseOnFinalize and finishes with the base Dispose.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal class RevitLinkInstanceProxy : InstanceProxy
    {
        internal unsafe RevitLinkInstanceProxy(global::RvtLinkInstance* @object, bool owned)
            : base((global::Instance*)@object, owned)
        {
        }

        internal unsafe RevitLinkInstanceProxy(global::RvtLinkInstance* @object)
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
                        // Runs in finally, so an exception from the release step cannot keep the
                        // base from releasing the pointer.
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
