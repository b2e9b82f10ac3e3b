/*
 * Opaque 16-byte native value with a single private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=16), NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
    private long _data;
}
