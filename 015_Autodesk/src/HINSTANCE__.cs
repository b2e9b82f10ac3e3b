/*
 * Opaque 4-byte native value holding a single private int field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct HINSTANCE__
{
    private int _data;
}
