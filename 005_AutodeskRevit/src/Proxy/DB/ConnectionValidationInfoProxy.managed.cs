/*
 * Gives managed code a handle on a native ConnectionValidationInfo, either owning it or only
 * linking to it, depending on the owned flag. Access goes through getValidObject, which uses the
 * owned pointer when set and otherwise asks the weak reference for a validated pointer. Releasing
 * an owned object depends on the caller: Dispose destroys it and frees 24 bytes. The finalizer
 * instead discards it into a hospice, deletes it if canDeleteUnmanagedObjects allows, or leaves
 * it. Either way the owned pointer ends up null.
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
  internal partial class ConnectionValidationInfoProxy : IDisposable
  {
    internal unsafe ConnectionValidationInfoProxy(global::ConnectionValidationInfo* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new ConnectionValidationInfoWeakRef();
      // An unowned proxy never sets m_pOwnedObject, so disposing it never destroys the native
      // object; it only disposes the weak reference.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    protected readonly ConnectionValidationInfoWeakRef m_wpRefObject;
    protected unsafe ConnectionValidationInfo* m_pOwnedObject;

    ~ConnectionValidationInfoProxy()
    {
      ReleaseUnmanagedResources(false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1), In] bool disposing)
    {
      ConnectionValidationInfo* pOwnedObject = m_pOwnedObject;
      // Returns early for an unowned or already released proxy; this makes repeated Dispose calls
      // and a later finalizer run do nothing here.
      if (pOwnedObject == null)
        return;
      if (disposing)
      {
        Module1.destroyConnectionValidationInfo(pOwnedObject);
        Module1.delete((void*) pOwnedObject, 24UL);
      }
      else if (Module1.getHospiceOwner() != null)
      {
        DiscardedObjectsHospice* pHospice = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
        Module1.discardConnectionValidationInfo(pHospice, m_pOwnedObject);
      }
      else if (Module1.canDeleteUnmanagedObjects())
      {
        // Re-read from the field rather than reusing the local; both hold the same value at this
        // point.
        ConnectionValidationInfo* pObject = m_pOwnedObject;
        if (pObject != null)
        {
          Module1.destroyConnectionValidationInfo(pObject);
          Module1.delete((void*) pObject, 24UL);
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

    protected unsafe ConnectionValidationInfo* getValidObject()
    {
      void* pOwnedObject = (void*) m_pOwnedObject;
      // For example, with m_pOwnedObject null the weak reference's getValidPtr supplies the
      // pointer, and its own validation runs before the null check below.
      ConnectionValidationInfo* valid = pOwnedObject == (void*) null ? m_wpRefObject.getValidPtr() : (ConnectionValidationInfo*) pOwnedObject;
      if (valid == null)
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationConfigurationProxy.cpp", 757, "Autodesk::Revit::Proxy::DB::ConnectionValidationInfoProxy::getValidObject"), "Cannot access disposed object of type ConnectionValidationInfo.");
      GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe ConnectionValidationInfo* getNativeObjectAsConnectionValidationInfo()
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
          // The weak reference is disposed only on the explicit path; during finalization it is a
          // separate finalizable object and is left alone.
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
