/*
 * Routes disposal through DestroyInstance or FinalizeInstance to ReleaseUnmanagedResources, which
 * is empty here and can be overridden, and then to the base class's Dispose.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  internal class IForgeSchemaServerNativeWrapper : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IForgeSchemaServerBase
  {
    private void DestroyInstance()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void FinalizeInstance()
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
          // The base Dispose runs in the finally, so base cleanup still happens if an override of
          // ReleaseUnmanagedResources throws.
          this.DestroyInstance();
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
          this.FinalizeInstance();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
