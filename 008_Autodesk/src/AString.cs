/*
 * Mirrors an 8-byte native string; ConstructEmptyString has a native routine initialize the
 * storage at the given pointer as empty.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AString
{
    private long m_value;

    [SpecialName]
    public static unsafe void ConstructEmptyString(AString* target)
    {
        Module1.InitEmptyAString(target);
    }
}
