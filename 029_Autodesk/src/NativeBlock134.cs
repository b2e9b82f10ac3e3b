/*
 * Opaque value type whose size is fixed at 134 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=134)]
[NativeCppClass]
internal struct NativeBlock134
{
    private long storage;
}
