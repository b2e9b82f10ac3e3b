/*
 * Disposes a wrapper for an IModifyConnectionRangesServerBase server and chains to
 * IExternalServerNativeWrapper. The disposing flag routes through DisposeManagedResources or
 * DisposeUnmanagedResources into ReleaseUnmanagedResources with that same flag. The hook does
 * nothing here, so only an override releases anything before the base disposal.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System.Runtime.InteropServices;
    internal class IModifyConnectionRangesServerNativeWrapper :
        Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper,
        IModifyConnectionRangesServerBase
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
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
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
                    // Placing base disposal in finally means it still runs if
                    // ReleaseUnmanagedResources throws.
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
