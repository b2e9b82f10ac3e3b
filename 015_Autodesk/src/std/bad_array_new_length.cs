/*
 * Opaque 24-byte native value type in namespace std, one private field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
    internal struct bad_array_new_length
    {
        private long _data;
    }
}
