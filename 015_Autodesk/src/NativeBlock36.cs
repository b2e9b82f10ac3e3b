using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size=36
/// </summary>
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct NativeBlock36
{
    // Fields
    private long _data;
}
