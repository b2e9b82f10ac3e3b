/*
 * Mirrors a 16-byte native resource id; ConstructEmptyResourceId has a native routine initialize
 * the storage at the given pointer as empty.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ResourceId
{
    private long m_value;

    [SpecialName]
    public static unsafe void ConstructEmptyResourceId(ResourceId* target)
    {
        Module1.InitEmptyResourceId(target);
    }
}
