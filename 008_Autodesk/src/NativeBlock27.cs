/*
 * Opaque 27-byte sequential value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 27)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock27
{
  private long storage;
}
