/*
 * An 8-byte value with native layout whose only behavior is destroying a value through
 * Module1.DestroyAString.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AString
{
  private long m_storage;

  [SpecialName]
  public static unsafe void Destroy(AString* value)
  {
    Module1.DestroyAString(value);
  }
}
