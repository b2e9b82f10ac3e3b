/*
 * Opaque value type whose size is fixed at 130 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=130)]
[NativeCppClass]
internal struct NativeBlock130
{
    private long storage;
}
