/*
 * Holds an 8-byte native string value whose Release hands its address to Module1.DestructAString.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AString
{
    private long storage;

    [SpecialName]
    public static unsafe void Release(AString* value)
    {
        Module1.DestructAString(value);
    }
}
