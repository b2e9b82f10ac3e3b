/*
 * Opaque value type whose size is fixed at 37 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=37)]
[NativeCppClass]
internal struct NativeBlock37
{
    private long storage;
}
