/*
 * Holds an 8-byte native ForgeTypeId whose Release hands its address to
 * Module1.DestructForgeTypeId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ForgeTypeId
{
    private long storage;

    [SpecialName]
    public static unsafe void Release(ForgeTypeId* value)
    {
        Module1.DestructForgeTypeId(value);
    }
}
