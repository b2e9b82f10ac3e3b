/*
 * Opaque 41-byte sequential value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 41)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock41
{
  private long storage;
}
