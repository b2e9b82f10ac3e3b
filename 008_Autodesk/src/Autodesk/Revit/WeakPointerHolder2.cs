/*
 * Holds a weak link to a native StructuralSectionAnalysisParams in an allocated
 * ReferenceLinkHandle. The constructor starts with no link, and assign swaps in a new one.
 * getValidPtr and isValid resolve the link through GetLinkedPointer on every call, and Dispose
 * releases it through DisposeReferenceLink. A target that no longer resolves yields a null pointer
 * from getValidPtr and false from isValid.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
  internal class WeakPointerHolder2 : IDisposable
  {
    private unsafe ReferenceLinkHandle* m_weakPtr;

    /// <summary>
    /// Drops any earlier link first; a null object still yields a link, one that resolves to nothing.
    /// </summary>
    internal unsafe void assign(StructuralSectionAnalysisParams* pObject)
    {
      deleteWeakPointer();
      ReferenceLinkHandle* allocated = (ReferenceLinkHandle*)Module1.@new(8ul);
      ReferenceableClass* target = pObject != null ? Module1.ReferenceableClass_GetNativeClass((ReferenceableClass*)pObject) : null;
      Module1.ProxyLink_UpdateNativeHandle((ProxyLink*)allocated, target);
      m_weakPtr = allocated;
      GC.KeepAlive(this);
    }

    internal unsafe StructuralSectionAnalysisParams* getValidPtr()
    {
      Module1.validateManagedInstance((void*)m_weakPtr);
      // The link is read anew on each call, so a target that stops resolving after assign shows up
      // here as null.
      StructuralSectionAnalysisParams* result = (StructuralSectionAnalysisParams*)Module1.GetLinkedPointer((ProxyLink*)m_weakPtr);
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

    internal unsafe WeakPointerHolder2()
    {
      this.m_weakPtr = null;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        ReferenceLinkHandle* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
          Module1.DisposeReferenceLink(weakPtr, 1U);
      }
      finally
      {
        // Nulling the field in finally makes repeat disposal skip the native call, even after a
        // throw.
        this.m_weakPtr = null;
      }
    }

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
