namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for a schedule placed on a sheet. It keeps no pointer of its own; the base class owns
    /// the element.
    /// </summary>
    internal partial class ScheduleSheetInstanceProxy : ElementProxy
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

        /// <summary>
        /// The base release is in finally, so it runs even if this level's release throws.
        /// </summary>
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
                    // Return to avoid a second base.Dispose.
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
