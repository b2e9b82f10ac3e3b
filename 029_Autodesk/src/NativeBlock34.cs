/*
 * Opaque value type whose size is fixed at 34 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=34)]
[NativeCppClass]
internal struct NativeBlock34
{
    private long storage;
}
