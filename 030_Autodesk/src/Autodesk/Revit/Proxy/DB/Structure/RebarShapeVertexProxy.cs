/*
 * Manages a native rebar shape vertex that the proxy either owns or observes through a
 * RebarShapeVertexWeakRef. Owned vertices are destructed and freed here. Borrowed ones are only
 * checked for liveness through the weak link. getValidObject resolves whichever applies and throws
 * when neither yields a live object. On finalization the vertex goes to the discarded-objects
 * hospice if a hospice owner exists.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using P_S_RXClass = System.IntPtr;
using Result_S = System.Int32;
using static Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy;

namespace Autodesk.Revit.Proxy.DB.Structure;

internal class RebarShapeVertexProxy : IDisposable
{
    /// <summary>
    /// The weak reference always exists but is assigned only when owned is false. Owned pointers
    /// are stored directly.
    /// </summary>
    internal unsafe RebarShapeVertexProxy(global::RebarShapeVertex* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
    	m_wpRefObject = new RebarShapeVertexWeakRef();
    	if (owned)
    	{
    		m_pOwnedObject = @object;
    	}
    	else
    	{
    		m_wpRefObject.assign(@object);
    	}
    }

  /// <summary>
  /// Link to a borrowed vertex; disposed only during explicit disposal.
  /// </summary>
  protected readonly RebarShapeVertexWeakRef m_wpRefObject;

  /// <summary>
  /// Non-null only while this proxy owns an unreleased native vertex.
  /// </summary>
  protected unsafe RebarShapeVertex* m_pOwnedObject;

  /// <summary>
  /// Returns early on null, so calling it twice is harmless.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
  {
    RebarShapeVertex* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject == null)
    {
      return;
    }
    // Explicit disposal destructs and frees the vertex at once.
    if (disposing)
    {
      RebarShapeVertex* ptr = pOwnedObject;
      Module1.DestructRebarShapeVertex(ptr);
      Module1.FreeRebarShapeVertex(ptr);
    }
    else if (Module1.GetHospiceOwner() != null)
    {
      // Finalization with a hospice owner defers destruction to the discarded-objects hospice.
      DiscardedObjectsHospice* pDiscardedObjects = Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner());
      pOwnedObject = m_pOwnedObject;
      Module1.DiscardRebarShapeVertex(pDiscardedObjects, pOwnedObject);
    }
    else if (Module1.IsFinalizerReleaseAllowed())
    {
      // Without a hospice, the vertex is destroyed only if Module1.IsFinalizerReleaseAllowed
      // allows it.
      pOwnedObject = m_pOwnedObject;
      RebarShapeVertex* ptr2 = pOwnedObject;
      if (ptr2 != null)
      {
        Module1.DestructRebarShapeVertex(ptr2);
        Module1.FreeRebarShapeVertex(ptr2);
      }
    }
    // Nulled after every branch, including the one where nothing was destroyed.
    m_pOwnedObject = null;
  }

  public unsafe bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      // True for an owned pointer; for a borrowed one, true only while the weak link resolves.
      bool result = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
      GC.KeepAlive(this);
      return result;
    }
  }

  protected unsafe RebarShapeVertex* getValidObject()
  {
    // Owned pointer first, weak link second. A null result from both throws
    // InvalidObjectExceptionProxy.
    RebarShapeVertex* result = ((m_pOwnedObject == null) ? m_wpRefObject.getValidPtr() : m_pOwnedObject);
    if (result == null)
    {
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarShapeVertexProxy.cpp", 186, "Autodesk::Revit::Proxy::DB::Structure::RebarShapeVertexProxy::getValidObject"), "Cannot access disposed object of type RebarShapeVertex.");
    }
    // Keeps the proxy reachable until the pointer is returned.
    GC.KeepAlive(this);
    return result;
  }

  internal unsafe RebarShapeVertex* getNativeObjectAsRebarShapeVertex()
  {
    return getValidObject();
  }

  protected virtual void Dispose(bool disposing)
  {
    if (disposing)
    {
      try
      {
        ReleaseUnmanagedResources(disposing: true);
      }
      finally
      {
        // Disposed in finally so a throwing native release still frees the weak link.
        m_wpRefObject.Dispose();
      }
    }
    else
    {
      // Managed members are not touched when called from a finalizer.
      ReleaseUnmanagedResources(disposing: false);
    }
  }

  public void Dispose()
  {
    Dispose(disposing: true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}
