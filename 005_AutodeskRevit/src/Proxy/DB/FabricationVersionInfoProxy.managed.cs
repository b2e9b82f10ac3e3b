/*
 * Exposes a native FabricationVersionInfo to managed code, either owning it or holding a
 * FabricationVersionInfoWeakRef to it, as the owned flag decides.
 * getNativeObjectAsFabricationVersionInfo returns getValidObject's result: the owned pointer, or
 * else the weak reference's validated pointer, with a throw if the result is null. An owned object
 * is destroyed and freed by Dispose. Under the finalizer it is handed to the hospice or deleted
 * when canDeleteUnmanagedObjects allows. Dispose(true) also disposes the weak reference
 * afterwards.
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
  internal partial class FabricationVersionInfoProxy : IDisposable
  {
    internal unsafe FabricationVersionInfoProxy(global::FabricationVersionInfo* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new FabricationVersionInfoWeakRef();
      // With owned true the proxy takes responsibility for destroying the object; with owned false
      // it only links to it and never frees it.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    protected readonly FabricationVersionInfoWeakRef m_wpRefObject;
    protected unsafe FabricationVersionInfo* m_pOwnedObject;

    ~FabricationVersionInfoProxy()
    {
      ReleaseUnmanagedResources(false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1), In] bool disposing)
    {
      FabricationVersionInfo* pOwnedObject = m_pOwnedObject;
      if (pOwnedObject == null)
        return;
      if (disposing)
      {
        Module1.destroyFabricationVersionInfo(pOwnedObject);
        Module1.delete((void*) pOwnedObject, 32UL);
      }
      else if (Module1.getHospiceOwner() != null)
      {
        // Looks up the hospice through the current owner and passes the still-set field; the field
        // is nulled only after this call returns.
        DiscardedObjectsHospice* pHospice = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
        Module1.discardFabricationVersionInfo(pHospice, m_pOwnedObject);
      }
      else if (Module1.canDeleteUnmanagedObjects())
      {
        FabricationVersionInfo* pObject = m_pOwnedObject;
        if (pObject != null)
        {
          Module1.destroyFabricationVersionInfo(pObject);
          Module1.delete((void*) pObject, 32UL);
        }
      }
      m_pOwnedObject = null;
    }

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        // Owned pointer present means valid; otherwise the answer comes from the link in
        // m_wpRefObject.
        if (((IntPtr) m_pOwnedObject).ToPointer() != (void*) null)
          return true;
        bool flag = m_wpRefObject.isValid();
        GC.KeepAlive((object) this);
        return flag;
      }
    }

    protected unsafe FabricationVersionInfo* getValidObject()
    {
      void* pOwnedObject = (void*) m_pOwnedObject;
      // The weak reference is consulted only when there is no owned pointer, so an owned proxy
      // never pays for its validation calls.
      FabricationVersionInfo* valid = pOwnedObject == (void*) null ? m_wpRefObject.getValidPtr() : (FabricationVersionInfo*) pOwnedObject;
      if (valid == null)
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationConfigurationProxy.cpp", 857, "Autodesk::Revit::Proxy::DB::FabricationVersionInfoProxy::getValidObject"), "Cannot access disposed object of type FabricationVersionInfo.");
      GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe FabricationVersionInfo* getNativeObjectAsFabricationVersionInfo()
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
          // Placed in finally so a throwing destroy or delete cannot leave the link undeleted.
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
