/*
 * Opaque value type whose size is fixed at 36 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=36)]
[NativeCppClass]
internal struct NativeBlock36
{
    private long storage;
}
