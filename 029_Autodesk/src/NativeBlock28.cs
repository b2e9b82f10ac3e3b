/*
 * Opaque value type whose size is fixed at 28 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=28)]
[NativeCppClass]
internal struct NativeBlock28
{
    private long storage;
}
