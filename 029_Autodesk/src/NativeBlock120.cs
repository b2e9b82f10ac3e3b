/*
 * Opaque value type whose size is fixed at 120 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=120)]
[NativeCppClass]
internal struct NativeBlock120
{
    private long storage;
}
