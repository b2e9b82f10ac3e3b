/*
 * Opaque value type whose size is fixed at 220 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size=220)]
internal struct NativeBlock220
{
    private long storage;
}
