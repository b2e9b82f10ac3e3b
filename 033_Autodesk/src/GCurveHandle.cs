/*
 * 8-byte GCurve pointer holder; MoveAssign copies the source pointer into the target and nulls the
 * source, and does nothing when the target is null.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GCurveHandle
{
  private long m_pointer;

  [SpecialName]
  public static unsafe void MoveAssign([In] GCurveHandle* A_0, [In] GCurveHandle* A_1)
  {
    if (A_0 == null)
      return;
    GCurve* gcurvePtr = *(GCurve**) A_1;
    *(GCurve**) A_1 = null;
    *(GCurve**) A_0 = gcurvePtr;
  }
}
