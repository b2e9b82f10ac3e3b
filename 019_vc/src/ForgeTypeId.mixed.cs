/*
 * Wraps an 8-byte opaque native value whose only member, Destroy, passes the instance to
 * ResetForgeTypeId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ForgeTypeId
{
    private long value;

    [SpecialName]
    public static unsafe void Destroy(ForgeTypeId* instance)
    {
        Module1.ResetForgeTypeId(instance);
    }
}
