/*
 * Opaque 40-byte native value with a single private long field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 40), NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
    private long _data;
}
