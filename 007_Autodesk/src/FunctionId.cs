/*
 * A native 24-byte FunctionId value whose Release hands its address to Module1.DestructFunctionId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct FunctionId
{
    private long storage;

    [SpecialName]
    public static unsafe void Release(FunctionId* value)
    {
        Module1.DestructFunctionId(value);
    }
}
