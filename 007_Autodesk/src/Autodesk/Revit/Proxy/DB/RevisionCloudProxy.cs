/*
 * Dispose plumbing for the revision cloud proxy. The flag selects ReleaseOnDispose or
 * ReleaseOnFinalize, both forwarding to an empty release hook, and the base ElementProxy Dispose
 * then runs with the same flag from a finally block.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class RevisionCloudProxy : ElementProxy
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
        /// No cleanup of its own at this level.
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
