/*
 * Disposes a wrapper for an IModifyConnectionParametersServerBase server on top of
 * IExternalServerNativeWrapper. Explicit disposal calls ReleaseUnmanagedResources with true and
 * non-disposing disposal calls it with false, through the two private helpers. The hook is empty
 * here, so overrides supply the native cleanup before the base runs.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System.Runtime.InteropServices;
    internal class IModifyConnectionParametersServerNativeWrapper :
        Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper,
        IModifyConnectionParametersServerBase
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
                    // The finally block keeps the base disposal running even when the release hook
                    // throws.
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
