/*
 * Opaque 220-byte sequential value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 220)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock220
{
  private long storage;
}
