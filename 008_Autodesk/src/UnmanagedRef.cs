/*
 * Holds an 8-byte native pointer. ResetPointer zeroes the target before a native copy from source,
 * and does nothing when target is null.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct UnmanagedRef
{
    private long m_pointer;

    [SpecialName]
    public static unsafe void ResetPointer(UnmanagedRef* target, UnmanagedRef* source)
    {
        if (target != null)
        {
            target->m_pointer = 0L;
            Module1.CopyUnmanagedRef(target, source);
        }
    }
}
