/*
 * An 8-byte curve handle whose MoveAssign hands the GCurve pointer from the source to the target.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CurveHandle
{
    private long storage;

    [SpecialName]
    public static unsafe void MoveAssign(CurveHandle* target, CurveHandle* source)
    {
        if (target != null)
        {
            // The source is zeroed, so only the target holds the pointer afterwards.
            GCurve* curve = *(GCurve**)source;
            *(long*)source = 0L;
            *(GCurve**)target = curve;
        }
    }
}
