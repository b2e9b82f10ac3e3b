/*
 * Opaque value type whose size is fixed at 29 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=29)]
internal struct NativeBlock29
{
    private long storage;
}
