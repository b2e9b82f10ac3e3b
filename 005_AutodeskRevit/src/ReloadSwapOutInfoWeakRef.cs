/*
 * Keeps a link to a native ReloadSwapOutInfo without owning it. assign deletes any existing link
 * and stores the one returned by WeakLink.create. isValid and getValidPtr read through that stored
 * link. deleteWeakPointer, the one release path used by the finalizer and by both Dispose
 * branches, deletes the link and nulls the field in finally.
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
  internal class ReloadSwapOutInfoWeakRef : IDisposable
  {
    internal unsafe void assign(global::ReloadSwapOutInfo* pObject)
    {
      deleteWeakPointer();
      // If create throws, nothing is stored and the field stays null from the delete above.
      m_weakPtr = (global::ReloadSwapOutInfoLink*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    private unsafe ReloadSwapOutInfoLink* m_weakPtr;

    ~ReloadSwapOutInfoWeakRef()
    {
      deleteWeakPointer();
    }

    internal unsafe ReloadSwapOutInfo* getValidPtr()
    {
      // Validates the link, extracts the target pointer, validates that pointer, then returns it.
      Module1.validateManagedInstance((void*) m_weakPtr);
      ReloadSwapOutInfo* pOwnedObject = (ReloadSwapOutInfo*) Module1.getUnmanagedObjectPointer((ProxyLink*) m_weakPtr);
      Module1.validateNativeInstance((void*) pOwnedObject);
      GC.KeepAlive((object) this);
      return pOwnedObject;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        ReloadSwapOutInfoLink* pWeakPtr = m_weakPtr;
        if (pWeakPtr == null)
          return;
        Module1.deleteReloadSwapOutInfoLink(pWeakPtr, 1U);
      }
      finally
      {
        m_weakPtr = (ReloadSwapOutInfoLink*) null;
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
      // Dispose(true) only deletes the link; SuppressFinalize then stops the finalizer from
      // repeating that delete.
      Dispose(true);
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
