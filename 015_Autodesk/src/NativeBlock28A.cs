/*
 * Opaque 28-byte native value; its private int occupies the first four bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct NativeBlock28A
{
    private int _data;
}
