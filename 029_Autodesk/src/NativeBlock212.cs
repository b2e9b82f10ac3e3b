/*
 * Opaque value type whose size is fixed at 212 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=212)]
[NativeCppClass]
internal struct NativeBlock212
{
    private long storage;
}
