/*
 * A four-byte native value holding one int; ResetNative runs Module1.DestructCalculatedParamId on
 * a pointer to it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CalculatedParamId
{
    private int value;

    [SpecialName]
    public static unsafe void ResetNative(CalculatedParamId* target)
    {
        Module1.DestructCalculatedParamId(target);
    }
}
