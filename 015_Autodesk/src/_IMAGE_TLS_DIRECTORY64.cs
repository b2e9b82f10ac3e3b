/*
 * Opaque 40-byte native value flagged UnsafeValueType, with a private int field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 40), UnsafeValueType, NativeCppClass]
internal struct _IMAGE_TLS_DIRECTORY64
{
    private int _data;
}
