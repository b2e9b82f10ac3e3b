/*
 * Disposes a wrapper for an IConnectionTypeChangedServerBase server, chaining to
 * IExternalServerNativeWrapper. DisposeManagedResources passes true and DisposeUnmanagedResources
 * passes false to ReleaseUnmanagedResources, which does nothing here unless overridden. The base
 * disposal then runs with the same flag.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System.Runtime.InteropServices;
    internal class IConnectionTypeChangedServerNativeWrapper :
        Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper,
        IConnectionTypeChangedServerBase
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
                    // The finally block makes the base class dispose even if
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
