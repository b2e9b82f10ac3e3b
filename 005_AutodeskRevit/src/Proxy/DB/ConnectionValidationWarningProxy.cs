/*
 * Manages a native ConnectionValidationWarning, either owning it outright or reaching it through a
 * ConnectionValidationWarningWeakRef when owned is false. IsValidObject and getValidObject both
 * check the owned pointer first and consult the weak reference only when that pointer is null.
 * ReleaseUnmanagedResources releases an owned warning: it destroys and frees it when disposing,
 * and during finalization it routes it through the hospice or the canDeleteUnmanagedObjects check.
 * Dispose(true) then disposes the weak reference in a finally block.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{
  internal class ConnectionValidationWarningProxy : IDisposable
  {
    internal unsafe ConnectionValidationWarningProxy(global::ConnectionValidationWarning* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new ConnectionValidationWarningWeakRef();
      // The weak reference object is created for both modes, so m_wpRefObject is never null and
      // Dispose can always call it.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      // KeepAlive prevents the finalizer from running before the constructor has finished filling
      // in the fields.
      GC.KeepAlive((object) this);
    }
    protected readonly ConnectionValidationWarningWeakRef m_wpRefObject;
    protected unsafe ConnectionValidationWarning* m_pOwnedObject;

    ~ConnectionValidationWarningProxy()
    {
      ReleaseUnmanagedResources(false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1), In] bool disposing)
    {
      ConnectionValidationWarning* pOwnedObject = m_pOwnedObject;
      if (pOwnedObject == null)
        return;
      // Explicit disposal destroys and frees the 32-byte object at once, without any hospice
      // check.
      if (disposing)
      {
        Module1.destroyConnectionValidationWarning(pOwnedObject);
        Module1.delete((void*) pOwnedObject, 32UL);
      }
      else if (Module1.getHospiceOwner() != null)
      {
        DiscardedObjectsHospice* pHospice = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
        Module1.discardConnectionValidationWarning(pHospice, m_pOwnedObject);
      }
      else if (Module1.canDeleteUnmanagedObjects())
      {
        // Neither a hospice owner nor deletion permitted means the native object is left as is,
        // yet the field below is still cleared.
        ConnectionValidationWarning* pObject = m_pOwnedObject;
        if (pObject != null)
        {
          Module1.destroyConnectionValidationWarning(pObject);
          Module1.delete((void*) pObject, 32UL);
        }
      }
      m_pOwnedObject = null;
    }

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        if (((IntPtr) m_pOwnedObject).ToPointer() != (void*) null)
          return true;
        bool flag = m_wpRefObject.isValid();
        GC.KeepAlive((object) this);
        return flag;
      }
    }

    protected unsafe ConnectionValidationWarning* getValidObject()
    {
      void* pOwnedObject = (void*) m_pOwnedObject;
      // Throws InvalidObjectExceptionProxy when neither source gives a pointer, for example after
      // Dispose has nulled the owned pointer of an owned proxy.
      ConnectionValidationWarning* valid = pOwnedObject == (void*) null ? m_wpRefObject.getValidPtr() : (ConnectionValidationWarning*) pOwnedObject;
      if (valid == null)
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationConfigurationProxy.cpp", 618, "Autodesk::Revit::Proxy::DB::ConnectionValidationWarningProxy::getValidObject"), "Cannot access disposed object of type ConnectionValidationWarning.");
      GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe ConnectionValidationWarning* getNativeObjectAsConnectionValidationWarning()
    {
      return getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1), In] bool A_0)
    {
      if (A_0)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          // Runs whether or not the release above throws.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
