/*
 * Opaque value type whose size is fixed at 224 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size=224)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock224
{
    private long storage;
}
