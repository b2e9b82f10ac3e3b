/*
 * Opaque 16-byte native value flagged UnsafeValueType, with a private int field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass, UnsafeValueType, StructLayout(LayoutKind.Sequential, Size=16)]
internal struct _GUID
{
    private int _data;
}
