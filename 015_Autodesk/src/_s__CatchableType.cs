/*
 * Opaque 36-byte native value flagged UnsafeValueType, holding one private int field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size=36
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=36), UnsafeValueType, NativeCppClass]
internal struct _s__CatchableType
{
    private int _data;
}
