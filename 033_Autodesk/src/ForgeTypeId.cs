/*
 * Opaque 8-byte native value; Destroy forwards the instance pointer to Module1.iqa.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ForgeTypeId
{
  private long m_value;

  [SpecialName]
  public static unsafe void Destroy([In] ForgeTypeId* A_0) => Module1.iqa(A_0);
}
