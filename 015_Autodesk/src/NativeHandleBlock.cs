/*
 * Opaque 8-byte native value with a single private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct NativeHandleBlock
{
    private long _data;
}
