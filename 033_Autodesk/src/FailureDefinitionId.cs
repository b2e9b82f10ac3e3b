/*
 * Native value declared as 16 bytes; Destroy runs Module1.DestructFailureDefinitionId on the given
 * instance in place.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct FailureDefinitionId
{
  private int m_value;

  [SpecialName]
  public static unsafe void Destroy([In] FailureDefinitionId* A_0) => Module1.DestructFailureDefinitionId(A_0);
}
