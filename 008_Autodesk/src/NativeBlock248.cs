/*
 * Opaque 248-byte sequential value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 248)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock248
{
  private long storage;
}
