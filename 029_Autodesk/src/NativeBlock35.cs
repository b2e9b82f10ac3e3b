/*
 * Opaque value type whose size is fixed at 35 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=35)]
[NativeCppClass]
internal struct NativeBlock35
{
    private long storage;
}
