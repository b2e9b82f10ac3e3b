using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Eight bytes, matching the native string handle it wraps.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AString
{
    /// <summary>
    /// Releases the internal resources used by the current instance and manage the clean up.
    /// </summary>
    [SpecialName]
    public unsafe static void ReleaseString(AString* A_0)
    {
        Module1.DestructAString(A_0);
        return;
    }

     private long _ptr;
}
