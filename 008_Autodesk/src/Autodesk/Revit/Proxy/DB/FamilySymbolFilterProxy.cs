/*
 * Gives this quick-filter proxy its own dispose chain with nothing extra to release. Both Dispose
 * branches call the empty ReleaseUnmanagedResources, then the base Dispose with the same flag.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  internal partial class FamilySymbolFilterProxy : ElementQuickFilterProxy
  {
    private void PureDispose()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void PureFinalize()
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
          this.PureDispose();
        }
        finally
        {
          // In a finally, so the base cleanup still happens if an override of
          // ReleaseUnmanagedResources throws.
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          this.PureFinalize();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
