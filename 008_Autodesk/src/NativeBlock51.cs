/*
 * Opaque 51-byte sequential value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 51)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock51
{
  private long storage;
}
