/*
 * Opaque 204-byte sequential value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 204)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock204
{
  private long storage;
}
