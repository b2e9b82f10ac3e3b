/*
 * Opaque 24-byte native value type in namespace std, one private field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std
{
    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=24)]
    internal struct bad_alloc
    {
        private long _data;
    }
}
