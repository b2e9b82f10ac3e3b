/*
 * Opaque value type whose size is fixed at 116 bytes for native layout.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size=116)]
internal struct NativeBlock116
{
    private long storage;
}
