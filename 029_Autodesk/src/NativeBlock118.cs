/*
 * Opaque value type whose size is fixed at 118 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size=118)]
internal struct NativeBlock118
{
    private long storage;
}
