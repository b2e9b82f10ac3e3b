/*
 * Mirrors an 8-byte native value that native helpers copy or clear through raw pointers, so
 * managed code never touches its contents directly.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace APIUnmanagedBoxes;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct UnmanagedBoxHandle
{
    private long m_value;

    [SpecialName]
    public static unsafe void CopyBox(UnmanagedBoxHandle* target, UnmanagedBoxHandle* source)
    {
        // A null target skips the copy entirely; DestroyBox has no such check and passes its
        // pointer straight to the native clear routine.
        if (target != null)
        {
            Module1.CopyNativeBoxTarget((NativeBoxTarget*)target, (NativeBoxTarget*)source);
        }
    }

    [SpecialName]
    public static unsafe void DestroyBox(UnmanagedBoxHandle* target)
    {
        Module1.ClearNativeBoxTarget((NativeBoxTarget*)target);
    }
}
