using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Size=28
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct NativeBlock28B
{
    // Fields
    private int _data;
}
