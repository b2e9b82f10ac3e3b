/*
 * Holds a link to a native ConfigurationReloadInfo object in one unmanaged pointer field, without
 * owning that object. assign drops any previous link, allocates an 8-byte link block and
 * initializes it against the object's ReferenceableClass view. isValid and getValidPtr then read
 * through that block. The finalizer and both Dispose branches share deleteWeakPointer, which nulls
 * the field even when the delete throws, so releasing twice does nothing further.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;

namespace Autodesk.Revit
{
  internal class ConfigurationReloadInfoWeakRef : IDisposable
  {
    /// <summary>
    /// KeepAlive keeps this instance reachable until the link has been checked, so the finalizer
    /// cannot delete the link during the call.
    /// </summary>
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    private unsafe ConfigurationReloadInfoLink* m_weakPtr;

    ~ConfigurationReloadInfoWeakRef()
    {
      deleteWeakPointer();
    }

    internal unsafe ConfigurationReloadInfoWeakRef()
    {
      m_weakPtr = (ConfigurationReloadInfoLink*) null;
    }

    internal unsafe void assign(
      [In] ConfigurationReloadInfo* pObject)
    {
      deleteWeakPointer();
      // The field is set only after initialization succeeds; if it throws, the block is freed and
      // the exception rethrown while m_weakPtr stays null from the delete above.
      ConfigurationReloadInfoLink* pwkPtr = (ConfigurationReloadInfoLink*) Module1.@new(8UL);
      try
      {
        if (pwkPtr != null)
        {
          // A null object still yields a link, initialized with a null target.
          ReferenceableClass* pReferenceable = pObject == null ? (ReferenceableClass*) null : Module1.asReferenceableClass((ReferenceableClass*) pObject);
          Module1.initializeProxyLink((ProxyLink*) pwkPtr, pReferenceable);
        }
      }
      catch
      {
        Module1.delete((void*) pwkPtr, 8UL);
        throw;
      }
      m_weakPtr = pwkPtr;
      GC.KeepAlive((object) this);
    }

    internal unsafe ConfigurationReloadInfo* getValidPtr()
    {
      Module1.validateManagedInstance((void*) m_weakPtr);
      ConfigurationReloadInfo* pOwnedObject = (ConfigurationReloadInfo*) Module1.getUnmanagedObjectPointer((ProxyLink*) m_weakPtr);
      Module1.validateNativeInstance((void*) pOwnedObject);
      GC.KeepAlive((object) this);
      return pOwnedObject;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        ConfigurationReloadInfoLink* pWeakPtr = m_weakPtr;
        if (pWeakPtr == null)
          return;
        Module1.deleteConfigurationReloadInfoLink(pWeakPtr, 1U);
      }
      finally
      {
        m_weakPtr = (ConfigurationReloadInfoLink*) null;
      }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1), In] bool A_0)
    {
      if (A_0)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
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
