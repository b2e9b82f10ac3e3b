/*
 * Wraps a native external server and adds a release hook that runs before base disposal, with the
 * disposing flag forwarded unchanged.
 */
using System.Runtime.InteropServices;
namespace Autodesk.Revit.Proxy.DB
{
    internal class IExternalParameterServerNativeWrapper
      : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper
      , IExternalParameterServerBase
    {
        private void ReleaseOnDispose(){ReleaseUnmanagedResources(true);}
        private void ReleaseOnFinalize(){ReleaseUnmanagedResources(false);}

        /// <summary>
        /// Does nothing at this level; an override frees subclass state, seeing true from Dispose
        /// and false when finalizing.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing) {
                // Base cleanup sits in finally, so a throwing release still lets the base class
                // dispose.
                try {
                    ReleaseOnDispose();
                } finally {
                    base.Dispose(true);
                }
            }else {
                try {
                    ReleaseOnFinalize();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }
}
