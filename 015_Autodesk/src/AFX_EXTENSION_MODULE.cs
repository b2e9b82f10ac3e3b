/*
 * Opaque native value of 40 bytes; its single private field hides the contents.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=40), NativeCppClass]
internal struct AFX_EXTENSION_MODULE
{
    private long _data;
}
