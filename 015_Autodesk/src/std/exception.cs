/*
 * Opaque 24-byte native value type in namespace std, with sequential layout and one private field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size=24
/// </summary>
namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct exception
    {
        // Fields
        private long _data;
    }
}
