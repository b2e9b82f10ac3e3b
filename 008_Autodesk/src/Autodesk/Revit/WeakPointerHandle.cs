/*
 * Keeps a weak link to a native StructuralSection in an allocated ElementLinkHandle instead of a
 * direct pointer. assign replaces the link, getValidPtr and isValid resolve it through
 * GetLinkedPointer on each call, and Dispose frees it. When the link resolves to null, getValidPtr
 * returns null and isValid returns false.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
  internal class WeakPointerHandle : IDisposable
  {
    private unsafe ElementLinkHandle* m_weakPtr;

    /// <summary>
    /// Drops any earlier link first; a null object still yields a link, one that resolves to nothing.
    /// </summary>
    internal unsafe void assign(StructuralSection* pObject)
    {
      deleteWeakPointer();
      ElementLinkHandle* allocated = (ElementLinkHandle*)Module1.@new(8ul);
      ReferenceableClass* target = pObject != null ? Module1.ReferenceableClass_GetNativeClass((ReferenceableClass*)pObject) : null;
      Module1.ProxyLink_UpdateNativeHandle((ProxyLink*)allocated, target);
      m_weakPtr = allocated;
      GC.KeepAlive(this);
    }

    internal unsafe StructuralSection* getValidPtr()
    {
      Module1.validateManagedInstance((void*)m_weakPtr);
      StructuralSection* result = (StructuralSection*)Module1.GetLinkedPointer((ProxyLink*)m_weakPtr);
      Module1.validateNativeInstance((void*)result);
      GC.KeepAlive(this);
      return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
      Module1.validateManagedInstance((void*)m_weakPtr);
      bool valid = Module1.GetLinkedPointer((ProxyLink*)m_weakPtr) != null;
      GC.KeepAlive(this);
      return valid;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        ElementLinkHandle* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
          Module1.DisposeElementLink(weakPtr, 1U);
      }
      finally
      {
        // Clearing the field in finally leaves it null even if DisposeElementLink throws, so a
        // second Dispose skips the native call.
        this.m_weakPtr = null;
      }
    }

    /// <summary>
    /// Both paths do the same work; the flag is ignored.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      this.deleteWeakPointer();
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
