/*
 * Opaque 8-byte native value; Destroy passes an instance's address to Module1.DestructAString.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AString
{
  private long m_value;

  [SpecialName]
  public static unsafe void Destroy([In] AString* A_0) => Module1.DestructAString(A_0);
}
