/*
 * Disposes a wrapper for an ICodeCheckingParameterServerBase server on top of
 * IExternalServerNativeWrapper. Explicit and non-disposing disposal each pass their flag through a
 * private helper into ReleaseUnmanagedResources. That hook is empty in this class, so an override
 * supplies any native release before the base disposal runs.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System.Runtime.InteropServices;
    internal class ICodeCheckingParameterServerNativeWrapper :
        Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper,
        ICodeCheckingParameterServerBase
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
                    // Base disposal sits in finally so it runs even when the release hook throws.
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
