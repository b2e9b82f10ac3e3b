/*
 * Extends ElementProxy disposal with a ReleaseUnmanagedResources hook. Dispose(true) reaches the
 * hook through DisposeManagedResources with true, and Dispose(false) reaches it through
 * DisposeUnmanagedResources with false. The hook is empty here, so an override decides what is
 * released.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System.Runtime.InteropServices;
    internal partial class HubProxy :
        Autodesk.Revit.Proxy.DB.ElementProxy
    {
        #region Dispose Members

        private void DisposeManagedResources()
        {
            this.ReleaseUnmanagedResources(true);
        }
        private void DisposeUnmanagedResources()
        {
            this.ReleaseUnmanagedResources(false);
        }
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeManagedResources();
                }
                finally
                {
                    // Running base.Dispose in finally keeps ElementProxy cleanup from being
                    // skipped when the hook throws.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.DisposeUnmanagedResources();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        #endregion

    }
}
