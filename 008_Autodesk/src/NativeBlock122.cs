/*
 * Opaque 122-byte sequential value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 122)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock122
{
  private long storage;
}
