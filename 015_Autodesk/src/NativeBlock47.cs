using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size=47
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 47), NativeCppClass, UnsafeValueType]
internal struct NativeBlock47
{
    // Fields
    private long _data;
}
