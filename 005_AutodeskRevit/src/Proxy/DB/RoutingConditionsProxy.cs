/*
 * Holds sole ownership of a native RoutingConditions pointer, adopted from a caller or built by
 * Module1.createRoutingConditions from an error level. getValidObject guards every read and throws
 * after release. An explicit Dispose deletes the native object directly. The finalizer passes it
 * to the hospice when a hospice owner exists, deletes it only if canDeleteUnmanagedObjects
 * permits, and otherwise skips it. In all cases the pointer is then nulled, making repeated
 * release calls harmless.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB {
internal class RoutingConditionsProxy : IDisposable
{
  /// <summary>
  /// The only link to the native object; null after any release.
  /// </summary>
  protected unsafe global::RoutingConditions* m_pOwnedObject;

  unsafe internal RoutingConditionsProxy(global::RoutingConditions* @object)
  {
    m_pOwnedObject = @object;
    // Because the pointer is stored first, a null argument leaves the field null when the
    // exception is thrown.
    if (@object == null)
    {
        throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRoutingConditionsProxy.cpp", 31, "Autodesk::Revit::Proxy::DB::RoutingConditionsProxy::RoutingConditionsProxy"), "object");
    }

  }

  unsafe internal RoutingConditionsProxy(RoutingPreferenceErrorLevelProxy errorLevel)
  {
    m_pOwnedObject = Module1.createRoutingConditions(errorLevel);
    // Prevents collection of the proxy before the native pointer has been stored.
    GC.KeepAlive(this);
  }

    /// <summary>
    /// Releases unmanaged resources and performs other cleanup operations before the
    /// <see cref="RoutingConditionsProxy"/> is reclaimed by garbage collection.
    /// </summary>
    ~RoutingConditionsProxy() { ReleaseUnmanagedResources(false); }

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    virtual internal unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (m_pOwnedObject != null)
      {
        // true comes from Dispose on the caller's thread, where direct deletion is used. false
        // comes from the finalizer, which takes the hospice-or-delete route below.
        if (disposing)
        {
          var pObj = m_pOwnedObject;
          Module1.freeAlignedPointerAlreadyDeletedMem(pObj);
          Module1.delete(pObj, (ulong)48);
        }
        else
        {
          if (Module1.getHospiceOwner() != null)
          {
            var pHospice = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            var pObj = m_pOwnedObject;
            Module1.DiscardedObjectsHospice_giveObject(pHospice, pObj);
          }
          else if (Module1.canDeleteUnmanagedObjects())
          {
            var pObj = m_pOwnedObject;
            global::RoutingConditions* pOwnedObj = pObj;
            if (pOwnedObj != null)
            {
              Module1.freeAlignedPointerAlreadyDeletedMem(pOwnedObj);
              Module1.delete(pOwnedObj, (ulong)48);
            }
          }
        }
        // Runs even when neither the hospice nor a delete took the object, so the proxy never
        // touches that pointer again.
        m_pOwnedObject = null;
      }
    }
  protected unsafe global::RoutingConditions* getValidObject()
    {
      global::RoutingConditions* pObj = m_pOwnedObject;
      // This is where use after Dispose fails, with InvalidObjectExceptionProxy rather than a
      // native access.
      if (null == pObj) {
          throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRoutingConditionsProxy.cpp", 229, "Autodesk::Revit::Proxy::DB::RoutingConditionsProxy::getValidObject"),"Cannot access disposed object of type RoutingConditions.");
      }
      return pObj;
    }
  internal unsafe global::RoutingConditions* getNativeObjectAsRoutingConditions()
  {
    return getValidObject();
  }
    /// <summary>
  /// Provides an internal implementation of unmanaged resource release for finalization and supports finalization.
  /// </summary>
    /// <param name="disposing">True if this is being called from Dispose().</param>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if(disposing)
      {
        ReleaseUnmanagedResources(true);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // Prevents the finalizer from releasing again, and KeepAlive keeps the proxy alive through
      // the Dispose call.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

}}
