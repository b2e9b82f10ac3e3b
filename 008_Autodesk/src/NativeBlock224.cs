/*
 * Opaque 224-byte sequential value type marked as a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 224)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock224
{
  private long storage;
}
