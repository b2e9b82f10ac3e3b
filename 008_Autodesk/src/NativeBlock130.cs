/*
 * Opaque 130-byte sequential value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 130)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlock130
{
  private long storage;
}
