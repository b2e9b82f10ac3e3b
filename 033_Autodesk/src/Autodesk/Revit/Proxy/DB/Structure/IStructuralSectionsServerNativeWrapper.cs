/*
 * Gives the native wrapper for IStructuralSectionsServerBase a Dispose override that calls its
 * protected release hook before IExternalServerNativeWrapper disposal, on both paths.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB.Structure
{
  internal class IStructuralSectionsServerNativeWrapper : IExternalServerNativeWrapper, IStructuralSectionsServerBase
  {

    protected override void Dispose(bool disposing)
    {
      if (disposing) {
        try {

              this.ReleaseUnmanagedResources(true);
        } finally {
          base.Dispose(true);
        }
      } else {
        try {
          this.ReleaseUnmanagedResources(false);
        } finally {
          base.Dispose(false);
        }
      }
    }

    /// <summary>
    /// Empty, so disposal here amounts to the base wrapper's work; the finally still runs it if
    /// this throws.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }
  }
}
