/*
 * Wraps a native RoutingCondition pointer that this proxy owns outright, either adopted from a
 * caller or created from a diameter. Access goes through getValidObject, which throws once the
 * pointer is gone. Dispose deletes the native object at once. The finalizer instead hands it to
 * the discarded-objects hospice, deletes it when allowed, or leaves it. Every release path clears
 * m_pOwnedObject, so a second Dispose or a later finalizer does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB {
internal class RoutingConditionProxy : IDisposable
{
  /// <summary>
  /// Null means released or never set; there is no weak-reference fallback as in
  /// RoutingCriterionBaseProxy.
  /// </summary>
  protected unsafe global::RoutingCondition* m_pOwnedObject;

  unsafe internal RoutingConditionProxy(global::RoutingCondition* @object)
  {
    m_pOwnedObject = @object;
    // The field is assigned before the check, so a null argument throws with the field already
    // null.
    if (@object == null)
    {
        throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRoutingConditionProxy.cpp", 23, "Autodesk::Revit::Proxy::DB::RoutingConditionProxy::RoutingConditionProxy"), "object");
    }

  }

  unsafe internal RoutingConditionProxy(double diameter)
  {
    m_pOwnedObject = Module1.createRoutingCondition(diameter);
    // Keeps the proxy reachable until the created pointer is stored.
    GC.KeepAlive(this);
  }

    /// <summary>
    /// Releases unmanaged resources and performs other cleanup operations before the
    /// <see cref="RoutingConditionProxy"/> is reclaimed by garbage collection.
    /// </summary>
    ~RoutingConditionProxy() { ReleaseUnmanagedResources(false); }

    /// <summary>
    /// Releases unmanaged resources and - optionally - managed resources.
    /// </summary>
    virtual internal unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (m_pOwnedObject != null)
      {
        if (disposing)
        {
          var pObj = m_pOwnedObject;
          Module1.freeAlignedPointerAlreadyDeletedMem(pObj);
          Module1.delete(pObj, (ulong)88);
        }
        else
        {
          // On the finalizer thread, a hospice owner, when present, takes the object instead of a
          // direct delete. Without one, deletion happens only if canDeleteUnmanagedObjects allows
          // it, and otherwise the native object stays undeleted.
          if (Module1.getHospiceOwner() != null)
          {
            var pHospice = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            var pObj = m_pOwnedObject;
            Module1.DiscardedObjectsHospice_giveObject(pHospice, pObj);
          }
          else if (Module1.canDeleteUnmanagedObjects())
          {
            var pObj = m_pOwnedObject;
            global::RoutingCondition* pOwnedObj = pObj;
            if (pOwnedObj != null)
            {
              Module1.freeAlignedPointerAlreadyDeletedMem(pOwnedObj);
              Module1.delete(pOwnedObj, (ulong)88);
            }
          }
        }
        // Cleared in every branch, including the one that deletes nothing, so later calls stop at
        // the first check.
        m_pOwnedObject = null;
      }
    }
  protected unsafe global::RoutingCondition* getValidObject()
    {
      global::RoutingCondition* pObj = m_pOwnedObject;
      // After Dispose, any getNativeObjectAsRoutingCondition call reaches here and throws
      // InvalidObjectExceptionProxy.
      if (null == pObj) {
          throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRoutingConditionProxy.cpp", 98, "Autodesk::Revit::Proxy::DB::RoutingConditionProxy::getValidObject"),"Cannot access disposed object of type RoutingCondition.");
      }
      return pObj;
    }
  internal unsafe global::RoutingCondition* getNativeObjectAsRoutingCondition()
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
      // SuppressFinalize keeps the finalizer from repeating the release, and KeepAlive holds the
      // proxy until Dispose returns.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

}}
