/*
 * Opaque 64-byte native value flagged UnsafeValueType; the private short starts it.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 64), UnsafeValueType, NativeCppClass]
internal struct _IMAGE_DOS_HEADER
{
    private short _data;
}
