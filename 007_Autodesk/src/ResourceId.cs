/*
 * A 16-byte native ResourceId value whose Release hands its address to Module1.DestructResourceId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ResourceId
{
    private long storage;

    [SpecialName]
    public static unsafe void Release(ResourceId* value)
    {
        Module1.DestructResourceId(value);
    }
}
