/*
 * Opaque 212-byte sequential value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 212)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock212
{
  private long storage;
}
