/*
 * Opaque 64-byte native value type with sequential layout; its only field is private and
 * unreadable.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size=64
/// </summary>
namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size=64), NativeCppClass]
    internal struct _ATL_OBJMAP_ENTRY110
    {
        // Fields
        private long _data;
    }
}
