/*
 * Opaque 8-byte native value with a single private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
internal struct IUnknown
{
    private long _data;
}
