/*
 * Wraps an 8-byte opaque value whose copying is delegated to native code. CopyFrom zeroes the
 * target's storage before CopyCopyableNativeValue fills it, and does nothing when target is null.
 */
using Autodesk.Revit;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CopyableNativeValue
{
    private long value;

    [SpecialName]
    public static unsafe void CopyFrom(CopyableNativeValue* target, CopyableNativeValue* source)
    {
        CopyableNativeValue* ptr = target;
        if (ptr != null)
        {
            *(long*)ptr = 0;
            Module1.CopyCopyableNativeValue(ptr, source);
        }
    }
}
