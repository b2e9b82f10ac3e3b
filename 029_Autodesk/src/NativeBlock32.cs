/*
 * Opaque value type whose size is fixed at 32 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=32)]
internal struct NativeBlock32
{
    private long storage;
}
