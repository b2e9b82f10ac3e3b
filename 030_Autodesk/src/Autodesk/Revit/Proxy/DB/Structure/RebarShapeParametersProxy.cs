/*
 * Owns a native rebar shape parameters object and releases it through the shared dispose pattern.
 * When the object is released depends on the path: at once on explicit disposal, through the
 * discarded-objects hospice during finalization, or only when finalizer release is allowed. The
 * validated accessor throws once the pointer has been cleared.
 */
using System;
using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using P_S_RXClass = System.IntPtr;
using Result_S = System.Int32;
using static Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy;

namespace Autodesk.Revit.Proxy.DB.Structure;

internal class RebarShapeParametersProxy : IDisposable
{
  /// <summary>
  /// Owned native parameters; null after release, and every later access then throws.
  /// </summary>
  protected unsafe RebarShapeParameters* m_pOwnedObject;

  /// <summary>
  /// A null pointer returns immediately, so repeated disposal is a no-op.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
  {
    RebarShapeParameters* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject == null)
    {
      return;
    }
    if (disposing)
    {
      // Explicit disposal deletes the object through Module1.delete without a separate destruct
      // call.
      Module1.delete(pOwnedObject, 1uL);
    }
    else if (Module1.GetHospiceOwner() != null)
    {
      // With a hospice owner, the finalizer defers deletion to the discarded-objects hospice.
      Module1.DiscardRebarShapeParameters(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner()), m_pOwnedObject);
    }
    else if (Module1.IsFinalizerReleaseAllowed())
    {
      // Without a hospice, deletion happens only when Module1.IsFinalizerReleaseAllowed returns
      // true.
      Module1.delete(m_pOwnedObject, 1uL);
    }
    // Nulled on every path past the early return, including when nothing was deleted.
    m_pOwnedObject = null;
  }

  /// <summary>
  /// Throws InvalidObjectExceptionProxy instead of returning null, so callers never dereference a
  /// released object.
  /// </summary>
  protected unsafe RebarShapeParameters* getValidObject()
  {
    RebarShapeParameters* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject == null)
    {
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarShapeParametersProxy.cpp", 81, "Autodesk::Revit::Proxy::DB::Structure::RebarShapeParametersProxy::getValidObject"), "Cannot access disposed object of type RebarShapeParameters.");
    }
    return pOwnedObject;
  }

  internal unsafe RebarShapeParameters* getNativeObjectAsRebarShapeParameters()
  {
    return getValidObject();
  }

  protected virtual void Dispose(bool disposing)
  {
    if (disposing)
    {
      ReleaseUnmanagedResources(disposing: true);
    }
    else
    {
      ReleaseUnmanagedResources(disposing: false);
    }
  }

  /// <summary>
  /// SuppressFinalize prevents a second release from the finalizer, and KeepAlive holds the proxy
  /// until the release finishes.
  /// </summary>
  public void Dispose()
  {
    Dispose(disposing: true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}
