/*
 * Opaque value type whose size is fixed at 174 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=174)]
[NativeCppClass]
internal struct NativeBlock174
{
    private long storage;
}
