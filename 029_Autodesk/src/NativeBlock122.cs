/*
 * Opaque value type whose size is fixed at 122 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size=122)]
internal struct NativeBlock122
{
    private long storage;
}
