/*
 * Opaque 20-byte native value with a single private int field.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor
{
    private int _data;
}
