using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Plumbing;

namespace Autodesk.Revit.Proxy.DB.Plumbing
{
  internal class IPipePressureDropServerNativeWrapper : IExternalServerNativeWrapper, IPipePressureDropServerBase
  {

            void DisposeManaged()
            {
                ReleaseUnmanagedResources(true);
            }
            void DisposeUnmanaged()
            {
                ReleaseUnmanagedResources(false);
            }
            protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]Boolean disposing)
            {
            }
            /// <summary>
            /// Both branches end in base.Dispose through finally, so the base class still releases
            /// its part even when this level's cleanup throws.
            /// </summary>
            protected override void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
            {
              if (disposing)
              {
                try
                {
                  // The managed path passes true to ReleaseUnmanagedResources; the finalizer path
                  // below passes false.
                  this.DisposeManaged();
                }
                finally
                {
                  base.Dispose(true);
                }
              }
              else
              {
                try
                {
                  this.DisposeUnmanaged();
                }
                finally
                {
                  base.Dispose(false);
                }
              }
            }
  }
}
