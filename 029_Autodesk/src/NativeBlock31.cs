/*
 * Opaque value type whose size is fixed at 31 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size=31)]
internal struct NativeBlock31
{
    private long storage;
}
