/*
 * Opaque 12-byte native value; its private int occupies the first four bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=12), NativeCppClass]
internal struct NativeBlock12
{
    private int _data;
}
