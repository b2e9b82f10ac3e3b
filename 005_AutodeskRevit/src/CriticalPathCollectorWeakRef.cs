/*
 * Tracks a native CriticalPathCollector through a CollectorLinkHandle without owning the
 * collector. assign replaces any existing handle with a newly allocated 8-byte one, linked to the
 * collector's ReferenceableClass view. getValidPtr returns the collector pointer read back from
 * that handle, after validation calls on both the handle and the collector. deleteWeakPointer
 * deletes the handle and resets the field; the finalizer, Dispose(true) and Dispose(false) all use
 * it.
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
  internal class CriticalPathCollectorWeakRef : IDisposable
  {
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    /// <summary>
    /// Null until assign succeeds and again after every deleteWeakPointer; isValid and getValidPtr
    /// use it as it stands.
    /// </summary>
    private unsafe CollectorLinkHandle* m_weakPtr;

    ~CriticalPathCollectorWeakRef()
    {
      deleteWeakPointer();
    }

    internal unsafe CriticalPathCollectorWeakRef()
    {
      m_weakPtr = (CollectorLinkHandle*) null;
    }

    internal unsafe void assign([In] CriticalPathCollector* pObject)
    {
      // Deleting first means a reassignment never leaks the old handle.
      deleteWeakPointer();
      CollectorLinkHandle* pwkPtr = (CollectorLinkHandle*) Module1.@new(8UL);
      try
      {
        if (pwkPtr != null)
        {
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

    internal unsafe CriticalPathCollector* getValidPtr()
    {
      Module1.validateManagedInstance((void*) m_weakPtr);
      CriticalPathCollector* pOwnedObject = (CriticalPathCollector*) Module1.getUnmanagedObjectPointer((ProxyLink*) m_weakPtr);
      Module1.validateNativeInstance((void*) pOwnedObject);
      GC.KeepAlive((object) this);
      return pOwnedObject;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        CollectorLinkHandle* pWeakPtr = m_weakPtr;
        if (pWeakPtr == null)
          return;
        Module1.deleteCollectorLinkHandle(pWeakPtr, 1U);
      }
      finally
      {
        m_weakPtr = (CollectorLinkHandle*) null;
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
      // SuppressFinalize runs after the handle is gone, because the finalizer would only repeat
      // the same delete on a null field.
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
