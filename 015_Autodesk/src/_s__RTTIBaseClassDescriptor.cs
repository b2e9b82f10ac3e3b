using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size=36
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36), NativeCppClass, UnsafeValueType]
internal struct _s__RTTIBaseClassDescriptor
{
    // Fields
    private int _data;
}
