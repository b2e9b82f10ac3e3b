/*
 * Mirrors a 16-byte native failure definition id; ConstructEmptyFailureDefinition has a native
 * routine initialize the storage at the given pointer as empty.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct FailureDefinitionId
{
    private int m_value;

    [SpecialName]
    public static unsafe void ConstructEmptyFailureDefinition(FailureDefinitionId* target)
    {
        Module1.InitEmptyFailureDefinitionId(target);
    }
}
