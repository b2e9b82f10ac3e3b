/*
 * Wraps a native ReloadSwapOutInfo, owning it when owned is true and otherwise holding it through
 * a ReloadSwapOutInfoWeakRef. Reads go through getValidObject, which takes the owned pointer first
 * and the weak reference second, and throws on null. ReleaseUnmanagedResources frees an owned
 * object: at once when disposing, and by the hospice or canDeleteUnmanagedObjects rules when
 * finalizing. The public Dispose suppresses finalization only after both the release and the
 * weak-reference disposal have run.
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
  internal class ReloadSwapOutInfoProxy : IDisposable
  {
    internal unsafe ReloadSwapOutInfoProxy(global::ReloadSwapOutInfo* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new ReloadSwapOutInfoWeakRef();
      // Unowned proxies get a weak link instead, and m_pOwnedObject stays null for their whole
      // lifetime.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    protected readonly ReloadSwapOutInfoWeakRef m_wpRefObject;
    protected unsafe ReloadSwapOutInfo* m_pOwnedObject;

    ~ReloadSwapOutInfoProxy()
    {
      ReleaseUnmanagedResources(false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1), In] bool disposing)
    {
      ReloadSwapOutInfo* pOwnedObject = m_pOwnedObject;
      if (pOwnedObject == null)
        return;
      if (disposing)
      {
        // Destroy runs before delete so the object is torn down while its 40-byte block is still
        // allocated.
        Module1.destroyReloadSwapOutInfo(pOwnedObject);
        Module1.delete((void*) pOwnedObject, 40UL);
      }
      else if (Module1.getHospiceOwner() != null)
      {
        DiscardedObjectsHospice* pHospice = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
        // Hands the still-owned pointer to the hospice; deletion there is up to the hospice, not
        // this proxy.
        Module1.discardReloadSwapOutInfo(pHospice, m_pOwnedObject);
      }
      else if (Module1.canDeleteUnmanagedObjects())
      {
        ReloadSwapOutInfo* pObject = m_pOwnedObject;
        if (pObject != null)
        {
          Module1.destroyReloadSwapOutInfo(pObject);
          Module1.delete((void*) pObject, 40UL);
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

    protected unsafe ReloadSwapOutInfo* getValidObject()
    {
      void* pOwnedObject = (void*) m_pOwnedObject;
      ReloadSwapOutInfo* valid = pOwnedObject == (void*) null ? m_wpRefObject.getValidPtr() : (ReloadSwapOutInfo*) pOwnedObject;
      // Rejects a null pointer with InvalidObjectExceptionProxy rather than returning it to
      // callers.
      if (valid == null)
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationConfigurationProxy.cpp", 993, "Autodesk::Revit::Proxy::DB::ReloadSwapOutInfoProxy::getValidObject"), "Cannot access disposed object of type ReloadSwapOutInfo.");
      GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe ReloadSwapOutInfo* getNativeObjectAsReloadSwapOutInfo()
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
          // Disposes the weak reference only on the explicit path, after the owned object has been
          // released.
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
