/*
 * Mirrors an 8-byte native type id; ConstructEmptyTypeId has a native routine initialize the
 * storage at the given pointer as empty.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ForgeTypeId
{
    private long m_value;

    [SpecialName]
    public static unsafe void ConstructEmptyTypeId(ForgeTypeId* target)
    {
        Module1.InitEmptyForgeTypeId(target);
    }
}
