/*
 * Opaque 134-byte sequential value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 134)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock134
{
  private long storage;
}
