/*
 * Native value declared as 16 bytes; Destroy passes its address to Module1.__ExceptionPtrDestroy.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
namespace std;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct exception_ptr
{
  private long m_value;

  [SpecialName]
  public static unsafe void Destroy([In] exception_ptr* A_0) => Module1.__ExceptionPtrDestroy((void*) A_0);
}
