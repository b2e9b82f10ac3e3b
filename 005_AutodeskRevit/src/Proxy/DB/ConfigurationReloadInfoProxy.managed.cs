/*
 * Wraps a native ConfigurationReloadInfo either as its owner or through a weak reference; the
 * owned flag picks the mode once, at construction. Owned instances keep the pointer in
 * m_pOwnedObject and release it themselves. Unowned ones keep only m_wpRefObject, whose link
 * decides validity. getValidObject prefers the owned pointer, falls back to the weak reference,
 * and throws when the result is null. Dispose(true) releases the owned object and then the weak
 * reference, while the finalizer releases only the owned object.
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
  internal partial class ConfigurationReloadInfoProxy : IDisposable
  {
    internal unsafe ConfigurationReloadInfoProxy(global::ConfigurationReloadInfo* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new ConfigurationReloadInfoWeakRef();
      // Only one source is filled in: an owned proxy leaves the weak reference unassigned, and an
      // unowned one leaves m_pOwnedObject null, so ReleaseUnmanagedResources returns early for it.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    protected readonly ConfigurationReloadInfoWeakRef m_wpRefObject;
    protected unsafe ConfigurationReloadInfo* m_pOwnedObject;

    ~ConfigurationReloadInfoProxy()
    {
      ReleaseUnmanagedResources(false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1), In] bool disposing)
    {
      ConfigurationReloadInfo* pOwnedObject = m_pOwnedObject;
      if (pOwnedObject == null)
        return;
      if (disposing)
      {
        Module1.destroyConfigurationReloadInfo(pOwnedObject);
        Module1.delete((void*) pOwnedObject, 80UL);
      }
      else if (Module1.getHospiceOwner() != null)
      {
        // Finalizer path only: with a hospice owner present, the object is discarded into that
        // hospice instead of being destroyed on this thread.
        DiscardedObjectsHospice* pHospice = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
        Module1.discardConfigurationReloadInfo(pHospice, m_pOwnedObject);
      }
      else if (Module1.canDeleteUnmanagedObjects())
      {
        ConfigurationReloadInfo* pObject = m_pOwnedObject;
        if (pObject != null)
        {
          Module1.destroyConfigurationReloadInfo(pObject);
          Module1.delete((void*) pObject, 80UL);
        }
      }
      m_pOwnedObject = null;
    }

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        // An owned pointer counts as valid without consulting the link; an unowned proxy returns
        // whatever the weak reference's isValid reports.
        if (((IntPtr) m_pOwnedObject).ToPointer() != (void*) null)
          return true;
        bool flag = m_wpRefObject.isValid();
        GC.KeepAlive((object) this);
        return flag;
      }
    }

    protected unsafe ConfigurationReloadInfo* getValidObject()
    {
      void* pOwnedObject = (void*) m_pOwnedObject;
      ConfigurationReloadInfo* valid = pOwnedObject == (void*) null ? m_wpRefObject.getValidPtr() : (ConfigurationReloadInfo*) pOwnedObject;
      if (valid == null)
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationConfigurationProxy.cpp", 1222, "Autodesk::Revit::Proxy::DB::ConfigurationReloadInfoProxy::getValidObject"), "Cannot access disposed object of type ConfigurationReloadInfo.");
      GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe ConfigurationReloadInfo* getNativeObjectAsConfigurationReloadInfo()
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
          // In finally, so the weak reference is disposed even if destroying the owned object
          // throws.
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
