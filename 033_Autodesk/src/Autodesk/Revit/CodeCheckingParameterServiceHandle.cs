/*
 * Holds a native link (m_weakPtr) to a CodeCheckingParameterServiceData object and resolves it on
 * demand. getValidPtr validates the link, follows it and validates the target before returning it.
 * deleteWeakPointer disposes the link and nulls the field, and every disposal route in the class
 * ends there.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit;

internal partial class CodeCheckingParameterServiceHandle : IDisposable
{
  private unsafe agk* m_weakPtr;

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnDispose()
    => this.deleteWeakPointer();

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnFinalize()
    => this.deleteWeakPointer();

  internal unsafe CodeCheckingParameterServiceData* getValidPtr()
  {
    Module1.validateManagedInstance((void*) this.m_weakPtr);
    CodeCheckingParameterServiceData* codeCheckingParameterServicePtr = (CodeCheckingParameterServiceData*) Module1.GetLinkedObject((ProxyLink*) this.m_weakPtr);
    Module1.validateNativeInstance((void*) codeCheckingParameterServicePtr);
    // KeepAlive keeps this instance reachable until the pointer has been read, so finalization
    // cannot clear m_weakPtr mid-call.
    GC.KeepAlive((object) this);
    return codeCheckingParameterServicePtr;
  }

  private unsafe void deleteWeakPointer()
  {
    try
    {
      agk* agkPtr = this.m_weakPtr;
      if (agkPtr != null)
      {
        void* voidPtr = Module1.DisposeCodeCheckingLink(agkPtr, 1U);
      }
    }
    finally
    {
      // Cleared in finally, so a throwing native dispose still leaves a null field and a second
      // call skips the dispose.
      this.m_weakPtr = (agk*) 0L;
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
