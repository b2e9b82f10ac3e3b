/*
 * Holds a heap-allocated handle to a weak link to a native CloudProjectInfo, so the object can be
 * reached without being owned. assign swaps any existing link for a new one, getValidPtr resolves
 * the link to the object's current pointer, and isValid reports whether that pointer is non-null.
 * deleteWeakPointer destroys the link and clears the handle, and the disposal methods shown all
 * end there.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
  internal class CloudProjectInfoWeakRef : IDisposable
  {
    private unsafe ProxyLinkHandle* m_weakPtr;

    internal unsafe CloudProjectInfoWeakRef()
    {
      this.m_weakPtr = (ProxyLinkHandle*) 0;
    }

    private void DestroyInstance()
    {
      this.deleteWeakPointer();
    }

    private void FinalizeInstance()
    {
      this.deleteWeakPointer();
    }

    /// <summary>
    /// The old link is deleted first so that reassigning does not leave it behind; a null pObject
    /// still gets a link, just one with a null target.
    /// </summary>
    internal unsafe void assign(CloudProjectInfo* pObject)
    {
      this.deleteWeakPointer();
      ProxyLinkHandle* handlePtr = (ProxyLinkHandle*) Module1.@new(8UL);
      // flag1 is set only after the link is built, so if GetReferenceableBase or
      // CreateWeakProxyLink throws, the finally frees the raw 8-byte block instead of leaking it.
      bool flag1 = false;
      ProxyLinkHandle* weakPtr;
      try
      {
        if (handlePtr != null)
        {
          ReferenceableClass* referenceableClassPtr;
          if (pObject != null)
            referenceableClassPtr = Module1.GetReferenceableBase((ReferenceableClass*) pObject);
          else
            referenceableClassPtr = (ReferenceableClass*) 0;
          Module1.CreateWeakProxyLink((ProxyLink*) handlePtr, referenceableClassPtr);
          weakPtr = handlePtr;
          flag1 = true;
        }
        else
        {
          weakPtr = (ProxyLinkHandle*) 0;
          flag1 = true;
        }
      }
      finally
      {
        if (!flag1)
          Module1.delete((void*) handlePtr, 8UL);
      }
      this.m_weakPtr = weakPtr;
      GC.KeepAlive((object) this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
        return getValidPtr() != null;
    }

    internal unsafe CloudProjectInfo* getValidPtr()
    {
      Module1.validateManagedInstance((void*) this.m_weakPtr);
      CloudProjectInfo* cloudProjectInfo = (CloudProjectInfo*) Module1.GetAssociatedObject((ProxyLink*) this.m_weakPtr);
      Module1.validateNativeInstance((void*) cloudProjectInfo);
      GC.KeepAlive((object) this);
      return cloudProjectInfo;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        ProxyLinkHandle* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
        {
          Module1.DestroyProjectInfoLink(weakPtr, 1U);
        }
      }
      finally
      {
        // The field is cleared in the finally, so it is null even if destroying the link throws,
        // and a second call does nothing.
        this.m_weakPtr = (ProxyLinkHandle*) 0;
      }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.deleteWeakPointer();
      }
      else
      {
        this.deleteWeakPointer();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
