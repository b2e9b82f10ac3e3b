using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB {
internal partial class RoutingCriterionBaseProxy : IDisposable
{
    internal unsafe RoutingCriterionBaseProxy(global::RoutingCriterionBase* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.ObjectWeakReference();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    internal unsafe RoutingCriterionBaseProxy(global::RoutingCriterionBase* @object) : this(@object, false)
    {
    }
    /// <summary>
    /// Releases unmanaged resources and performs other cleanup operations before the
    /// <see cref="RoutingCriterionBaseProxy"/> is reclaimed by garbage collection.
    /// </summary>
    ~RoutingCriterionBaseProxy() { ReleaseUnmanagedResources(false); }

    /// <summary>
    /// Indicates whether the object is still valid.
    /// </summary>
    /// <returns>
    /// Returns true if the object is valid otherwise false.
    /// </returns>
    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // An owned pointer counts as valid without asking the weak reference; only borrowed
        // objects depend on the native side still existing.
        var success = m_pOwnedObject != null;
        if (!success)
        {
          success = m_wpRefObject.isValid();
        }
        // Keeps this wrapper from being finalized while the native state is still being read.
        GC.KeepAlive(this);
        return success;
      }
    }


    /// <summary>
    ///    Returns the pointer to the object, if it exists and is accessible.
    ///    Otherwise throws the Autodesk::Revit::Exceptions::InvalidObjectException.
    /// </summary>
    protected unsafe global::RoutingCriterionBase* getValidObject()
    {
      // An owned pointer takes precedence, and the weak reference is consulted only when nothing
      // is owned.
      global::RoutingCriterionBase* pObject = m_pOwnedObject;
      if (null == pObject)
      {
        pObject = m_wpRefObject.getValidPtr();
      }
      // Both sources are null once the object is released or the referenced native object is gone.
      if (null == pObject)
      {
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy( new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRoutingCriterionBaseProxy.cpp", 94, "Autodesk::Revit::Proxy::DB::RoutingCriterionBaseProxy::getValidObject"),"Cannot access disposed object of type RoutingCriterionBase.");
      }

      // Keeps the wrapper alive until the pointer is returned, so the finalizer cannot release it
      // mid-call.
      GC.KeepAlive(this);
      return pObject;
    }


    /// <summary>
    /// Every caller goes through the validity check, so it never receives a null pointer.
    /// </summary>
    internal unsafe global::RoutingCriterionBase* getNativeObjectAsRoutingCriterionBase()
    {
      return getValidObject();
    }


    /// <summary>
    /// Provides an internal implementation of unmanaged resource release for finalization and supports finalization.
    /// </summary>
    /// <param name="disposing">True if this is being called from Dispose().</param>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The weak reference is disposed only on an explicit Dispose. It runs in a finally block so
      // it is released even if releasing the owned object throws.
      if(disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        // During finalization the weak reference is left alone because it may already have been
        // finalized.
        ReleaseUnmanagedResources(false);
      }
    }
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    public void Dispose()
    {
      // Suppressing finalization after an explicit dispose keeps the native object from being
      // released a second time.
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Holds the borrowed pointer, used when nothing is owned.
    /// </summary>
    readonly protected Autodesk.Revit.ObjectWeakReference m_wpRefObject;
    /// <summary>
    /// Is non-null only when this wrapper owns the native object; it is checked before the weak
    /// reference.
    /// </summary>
    unsafe protected global::RoutingCriterionBase* m_pOwnedObject;

    /// <summary>
    /// Frees the owned object on Dispose; on the finalizer thread it goes to the hospice when there is
    /// an application, is freed when the runtime allows it, and is left otherwise.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      global::RoutingCriterionBase* pOwnedObject = m_pOwnedObject;
      if (pOwnedObject == null)
        return;
      if (disposing)
        global::Module1.delete((void*) pOwnedObject);
      else if (global::Module1.getHospiceOwner() != null)
        global::Module1.markDiscardedObject(global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner()), (void*) pOwnedObject);
      else if (global::Module1.canDeleteUnmanagedObjects())
        global::Module1.delete((void*) pOwnedObject);
      m_pOwnedObject = null;
    }
}}
