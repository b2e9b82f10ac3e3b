/*
 * Opaque value type whose size is fixed at 30 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=30)]
[NativeCppClass]
internal struct NativeBlock30
{
    private long storage;
}
