using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size=16
/// </summary>
[UnsafeValueType, StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct __s_GUID
{
    // Fields
    private int _data;
}
