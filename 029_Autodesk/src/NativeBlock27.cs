/*
 * Opaque value type whose size is fixed at 27 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size=27)]
internal struct NativeBlock27
{
    private long storage;
}
