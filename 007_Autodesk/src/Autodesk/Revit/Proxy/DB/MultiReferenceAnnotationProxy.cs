/*
 * Dispose plumbing for the multi-reference annotation proxy. Both branches route through
 * ReleaseOnDispose or ReleaseOnFinalize, which call the release hook with true or false, and
 * finish with the base ElementProxy Dispose.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class MultiReferenceAnnotationProxy : ElementProxy
    {
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty here, so only the base class frees anything.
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
                        // Called in finally so a throwing hook cannot skip the base cleanup.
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
