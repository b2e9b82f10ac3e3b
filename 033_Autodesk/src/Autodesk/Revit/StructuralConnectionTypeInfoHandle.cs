/*
 * Manages an 8-byte native link from this handle to a StructuralConnectionTypeInfoData object.
 * assign drops any previous link, allocates a new one and points it at the object. getValidPtr
 * validates the link and its target before returning it. deleteWeakPointer disposes the link and
 * nulls m_weakPtr, and every disposal route in the class ends there.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit;

internal partial class StructuralConnectionTypeInfoHandle : IDisposable
{
  private unsafe agl* m_weakPtr;

  internal unsafe StructuralConnectionTypeInfoHandle()
  {
    this.m_weakPtr = (agl*) 0L;
  }

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnDispose()
    => this.deleteWeakPointer();

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnFinalize()
    => this.deleteWeakPointer();

  internal unsafe void assign(StructuralConnectionTypeInfoData* pObject)
  {
    // The old link is released first, so m_weakPtr is null while the new one is built and stays
    // null if building fails.
    this.deleteWeakPointer();
    agl* agkPtr = (agl*) Module1.@new(8UL);
    agl* m_weakPtr2;
    bool flag = false;
    try
    {
      if (agkPtr != null)
      {
        ReferenceableClass* ptr;
        // A null object still gets a link, created with a null target.
        if (pObject != null)
          ptr = Module1.ToReferenceable((ReferenceableClass*) pObject);
        else
          ptr = (ReferenceableClass*) 0L;
        Module1.CreateProxyLink((ProxyLink*) agkPtr, ptr);
        m_weakPtr2 = agkPtr;
        flag = true;
      }
      else
      {
        m_weakPtr2 = (agl*) 0L;
        flag = true;
      }
    }
    finally
    {
      // flag is false only when a call inside the try throws. In that case the fresh 8-byte block
      // is freed and the exception propagates.
      if (!flag)
        Module1.delete((void*) agkPtr, 8UL);
    }
    this.m_weakPtr = m_weakPtr2;
    GC.KeepAlive((object) this);
  }

  internal unsafe StructuralConnectionTypeInfoData* getValidPtr()
  {
    Module1.validateManagedInstance((void*) this.m_weakPtr);
    StructuralConnectionTypeInfoData* infoDataPtr = (StructuralConnectionTypeInfoData*) Module1.GetLinkedObject((ProxyLink*) this.m_weakPtr);
    Module1.validateNativeInstance((void*) infoDataPtr);
    // Keeps this handle reachable until the pointer has been read, so finalization cannot clear
    // the link mid-call.
    GC.KeepAlive((object) this);
    return infoDataPtr;
  }

  private unsafe void deleteWeakPointer()
  {
    try
    {
      agl* m_weakPtr = this.m_weakPtr;
      if (m_weakPtr != null)
      {
        void* voidPtr = Module1.DisposeStructuralConnectionTypeInfoLink(m_weakPtr, 1U);
      }
    }
    finally
    {
      // Nulling in finally means that even a throwing dispose leaves the handle empty and later
      // calls skip the native dispose.
      this.m_weakPtr = (agl*) 0L;
    }
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1), In] bool A_0)
  {
    this.deleteWeakPointer();
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
