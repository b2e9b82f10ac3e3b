/*
 * Opaque 36-byte native value with sequential layout and one private int field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size=36
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36), NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
    private int _data;
}
