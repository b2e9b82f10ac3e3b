/*
 * Opaque 72-byte native value type with sequential layout; its only field is private.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size=72
/// </summary>
namespace ATL
{
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=72)]
    internal struct CAtlComModule
    {
        // Fields
        private long _data;
    }
}
