/*
 * Eight-byte value handle; copying returns early for a null target, otherwise clears it to zero
 * before CopyNativeValueHandle fills it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct NativeValueHandle
{
    private long storage;

    [SpecialName]
    public unsafe static void CopyFrom(NativeValueHandle* target, NativeValueHandle* source)
    {
        if (target == null)
            return;
        *(long*)target = 0L;
        Module1.CopyNativeValueHandle(target, source);
        return;
    }
}
