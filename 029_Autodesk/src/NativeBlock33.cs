/*
 * Opaque value type whose size is fixed at 33 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=33)]
[NativeCppClass]
internal struct NativeBlock33
{
    private long storage;
}
