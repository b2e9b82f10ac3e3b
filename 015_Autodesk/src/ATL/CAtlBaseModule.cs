/*
 * Opaque 96-byte native value type with sequential layout, whose only field is private, so managed
 * code cannot read it.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size=96
/// </summary>
namespace ATL
{
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 96)]
    internal struct CAtlBaseModule
    {
        // Fields
        private long _data;
    }
}
