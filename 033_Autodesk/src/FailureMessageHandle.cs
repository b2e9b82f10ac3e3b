/*
 * An owning handle to a FailureMessage. Release calls Module1.jge on a non-null pointer, frees 184
 * bytes and nulls the slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct FailureMessageHandle
{
  private long m_pointer;

  [SpecialName]
  public static unsafe void MoveAssign([In] FailureMessageHandle* A_0, [In] FailureMessageHandle* A_1)
  {
    if (A_0 == null)
      return;
    // The source is nulled before Release runs, so moving a handle onto itself keeps the message:
    // Release finds null and the pointer is written back.
    FailureMessage* failureMessagePtr = *(FailureMessage**) A_1;
    *(FailureMessage**) A_1 = null;
    Release(A_0);
    *(FailureMessage**) A_0 = failureMessagePtr;
  }

  [SpecialName]
  public static unsafe void Release([In] FailureMessageHandle* A_0)
  {
    FailureMessage* failureMessagePtr = *(FailureMessage**) A_0;
    if (failureMessagePtr != null)
    {
      Module1.jge(failureMessagePtr);
      Module1.delete((void*) failureMessagePtr, 184UL);
    }
    *(FailureMessage**) A_0 = null;
  }
}
