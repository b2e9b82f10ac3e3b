/*
 * Opaque 174-byte sequential value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 174)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock174
{
  private long storage;
}
