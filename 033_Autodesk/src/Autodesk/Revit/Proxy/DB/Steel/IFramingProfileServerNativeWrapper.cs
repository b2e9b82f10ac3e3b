/*
 * Disposes a wrapper for an IFramingProfileServerBase server and chains into
 * IExternalServerNativeWrapper. Dispose(true) goes through DisposeManagedResources and
 * Dispose(false) goes through DisposeUnmanagedResources, and both call the
 * ReleaseUnmanagedResources hook with the same flag. That hook is empty here, so only an override
 * adds release work.
 */
namespace Autodesk.Revit.Proxy.DB.Steel
{
    using System.Runtime.InteropServices;
    internal class IFramingProfileServerNativeWrapper :
        Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper,
        IFramingProfileServerBase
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
                    // The finally block runs the base disposal with the same flag even if the
                    // release hook throws.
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
