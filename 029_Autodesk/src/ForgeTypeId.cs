/*
 * Eight-byte native value whose destroy step calls Module1.DestructForgeTypeId; it has no copy
 * hook.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct ForgeTypeId
{
    private long storage;

    [SpecialName]
    public unsafe static void Destroy(ForgeTypeId* self)
    {
        Module1.DestructForgeTypeId(self);
    }
}
