/*
 * Holds a link to a native FabricationVersionInfo without owning it. Here assign drops any old
 * link and gets the new one from WeakLink.create in a single call, with no local allocation or
 * catch. isValid and getValidPtr read through the stored link. deleteWeakPointer, reached from the
 * finalizer and from Dispose, deletes the link and always leaves the field null.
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
  internal class FabricationVersionInfoWeakRef : IDisposable
  {
    internal unsafe void assign(global::FabricationVersionInfo* pObject)
    {
      deleteWeakPointer();
      // If create throws, the field remains null from the delete above.
      m_weakPtr = (global::FabricationVersionInfoLink*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    private unsafe FabricationVersionInfoLink* m_weakPtr;

    ~FabricationVersionInfoWeakRef()
    {
      deleteWeakPointer();
    }

    internal unsafe FabricationVersionInfo* getValidPtr()
    {
      // Validates the link, reads the target out of it, validates the target, then returns it.
      Module1.validateManagedInstance((void*) m_weakPtr);
      FabricationVersionInfo* pOwnedObject = (FabricationVersionInfo*) Module1.getUnmanagedObjectPointer((ProxyLink*) m_weakPtr);
      Module1.validateNativeInstance((void*) pOwnedObject);
      GC.KeepAlive((object) this);
      return pOwnedObject;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        FabricationVersionInfoLink* pWeakPtr = m_weakPtr;
        if (pWeakPtr == null)
          return;
        Module1.deleteFabricationVersionInfoLink(pWeakPtr, 1U);
      }
      finally
      {
        m_weakPtr = (FabricationVersionInfoLink*) null;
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
