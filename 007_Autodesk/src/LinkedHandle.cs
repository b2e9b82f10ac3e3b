/*
 * An 8-byte handle whose CopyAssign clears the target and then passes both addresses to
 * Module1.CopyHandle.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LinkedHandle
{
    private long storage;

    [SpecialName]
    public static unsafe void CopyAssign(LinkedHandle* target, LinkedHandle* source)
    {
        // A null target makes the call do nothing.
        if (target != null)
        {
            *(long*)target = 0L;
            Module1.CopyHandle(target, source);
        }
    }
}
