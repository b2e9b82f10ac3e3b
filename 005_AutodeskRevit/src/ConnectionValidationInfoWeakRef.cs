/*
 * Keeps a link to a native ConnectionValidationInfo object without owning it. Each assign first
 * deletes the current link, then builds a fresh 8-byte link block bound to the object's
 * ReferenceableClass view, and stores it only after that succeeds. isValid asks whether the block
 * is still linked. getValidPtr passes the link, and the pointer read from it, through validation
 * calls before returning the pointer. Release goes through deleteWeakPointer, from the finalizer
 * and from Dispose.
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
  internal class ConnectionValidationInfoWeakRef : IDisposable
  {
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    private unsafe ConnectionValidationInfoLink* m_weakPtr;

    ~ConnectionValidationInfoWeakRef()
    {
      deleteWeakPointer();
    }

    internal unsafe ConnectionValidationInfoWeakRef()
    {
      m_weakPtr = (ConnectionValidationInfoLink*) null;
    }

    internal unsafe void assign(
      [In] ConnectionValidationInfo* pObject)
    {
      deleteWeakPointer();
      ConnectionValidationInfoLink* pwkPtr = (ConnectionValidationInfoLink*) Module1.@new(8UL);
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
        // Frees the block if linking throws, so a failed assign leaves no allocation behind and
        // m_weakPtr null.
        Module1.delete((void*) pwkPtr, 8UL);
        throw;
      }
      m_weakPtr = pwkPtr;
      GC.KeepAlive((object) this);
    }

    internal unsafe ConnectionValidationInfo* getValidPtr()
    {
      // Checks the link, reads the target pointer out of it, then checks that target, in that
      // order.
      Module1.validateManagedInstance((void*) m_weakPtr);
      ConnectionValidationInfo* pOwnedObject = (ConnectionValidationInfo*) Module1.getUnmanagedObjectPointer((ProxyLink*) m_weakPtr);
      Module1.validateNativeInstance((void*) pOwnedObject);
      GC.KeepAlive((object) this);
      return pOwnedObject;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        ConnectionValidationInfoLink* pWeakPtr = m_weakPtr;
        if (pWeakPtr == null)
          return;
        Module1.deleteConnectionValidationInfoLink(pWeakPtr, 1U);
      }
      finally
      {
        // Cleared in finally, so even a throwing delete never leaves a stale pointer for the
        // finalizer to delete again.
        m_weakPtr = (ConnectionValidationInfoLink*) null;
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
