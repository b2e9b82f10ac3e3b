using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


/// <summary>
/// Sixteen bytes, although only eight are declared as a field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ResourceId
{
    /// <summary>
    /// Releases the internal resources used by the current instance and manage the clean up.
    /// </summary>
    [SpecialName]
    public unsafe static void ReleaseResource(ResourceId* A_0)
    {
        Module1.DestructResourceId(A_0);
        return;
    }

    private long _ptr;
}
