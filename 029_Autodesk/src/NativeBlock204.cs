/*
 * Opaque value type whose size is fixed at 204 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=204)]
[NativeCppClass]
internal struct NativeBlock204
{
    private long storage;
}
