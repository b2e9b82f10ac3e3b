/*
 * Opaque 20-byte native value; its private int occupies the first four bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=20), NativeCppClass]
internal struct NativeBlock20
{
    private int _data;
}
