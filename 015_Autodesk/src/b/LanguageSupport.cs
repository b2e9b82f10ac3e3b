/*
 * Opaque 8-byte native value type in namespace b with one private field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size=8
/// </summary>
namespace b
{
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    internal struct LanguageSupport
    {
        private long _data;
    }
}
