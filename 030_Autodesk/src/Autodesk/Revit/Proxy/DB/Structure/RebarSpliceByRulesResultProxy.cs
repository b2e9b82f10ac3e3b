/*
 * Owns a native result of rebar splicing by rules and enforces a non-null pointer at construction.
 * Release follows the shared dispose pattern: immediate destruct-and-delete on explicit disposal,
 * hospice hand-off during finalization, or destruction only when finalizer release is allowed.
 * Access after release throws.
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

internal class RebarSpliceByRulesResultProxy : IDisposable
{
  /// <summary>
  /// Owned result; null once released.
  /// </summary>
  protected unsafe RebarSpliceByRulesResult* m_pOwnedObject;

  /// <summary>
  /// Every instance takes ownership of the pointer it receives; there is no borrowed mode.
  /// </summary>
  internal unsafe RebarSpliceByRulesResultProxy(RebarSpliceByRulesResult* @object)
  {
    m_pOwnedObject = @object;
    // Null input raises ArgumentNullExceptionProxy naming the parameter "object".
    if (@object == null)
    {
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarSpliceUtilsProxy.cpp", 44, "Autodesk::Revit::Proxy::DB::Structure::RebarSpliceByRulesResultProxy::RebarSpliceByRulesResultProxy"), "object");
    }
  }

  /// <summary>
  /// An already-released proxy returns immediately.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
  {
    RebarSpliceByRulesResult* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject == null)
    {
      return;
    }
    // Explicit disposal runs the destructor and then Module1.delete with a size argument.
    if (disposing)
    {
      RebarSpliceByRulesResult* ptr = pOwnedObject;
      Module1.DestructRebarSpliceByRulesResult(ptr);
      Module1.delete(ptr, 16uL);
    }
    else if (Module1.GetHospiceOwner() != null)
    {
      // During finalization, a present hospice owner receives the result for deferred disposal.
      DiscardedObjectsHospice* pDiscardedObjects = Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner());
      pOwnedObject = m_pOwnedObject;
      Module1.DiscardRebarSpliceByRulesResult(pDiscardedObjects, pOwnedObject);
    }
    else if (Module1.IsFinalizerReleaseAllowed())
    {
      // Otherwise the result is destroyed only if Module1.IsFinalizerReleaseAllowed returns true.
      pOwnedObject = m_pOwnedObject;
      RebarSpliceByRulesResult* ptr2 = pOwnedObject;
      if (ptr2 != null)
      {
        Module1.DestructRebarSpliceByRulesResult(ptr2);
        Module1.delete(ptr2, 16uL);
      }
    }
    // Cleared on every path past the early return.
    m_pOwnedObject = null;
  }

  /// <summary>
  /// Throws InvalidObjectExceptionProxy instead of returning a released pointer.
  /// </summary>
  protected unsafe RebarSpliceByRulesResult* getValidObject()
  {
    RebarSpliceByRulesResult* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject == null)
    {
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarSpliceUtilsProxy.cpp", 119, "Autodesk::Revit::Proxy::DB::Structure::RebarSpliceByRulesResultProxy::getValidObject"), "Cannot access disposed object of type RebarSpliceByRulesResult.");
    }
    return pOwnedObject;
  }

  internal unsafe RebarSpliceByRulesResult* getNativeObjectAsRebarSpliceByRulesResult()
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
  /// SuppressFinalize avoids a second release by the finalizer; KeepAlive holds the proxy until the
  /// release completes.
  /// </summary>
  public void Dispose()
  {
    Dispose(disposing: true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}
