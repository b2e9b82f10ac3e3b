/*
 * A managed-only layout rule with a fixed spacing and a justify type, built on a null native
 * pointer. The spacing must be at least 1E-09 and below 30000, checked in both the constructor and
 * the setter, so 0.0 and 1E-10 throw ArgumentExceptionProxy while 0.5 passes. JustifyType is
 * stored unchecked.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

#nullable disable
namespace Autodesk.Revit.Proxy.DB;

internal class LayoutRuleFixedDistanceProxy : LayoutRuleProxy
{
  private double m_spacing;
  private BeamSystemJustifyTypeProxy m_justifyType;

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnDispose()
  {
  }

  internal unsafe LayoutRuleFixedDistanceProxy(
    double spacing,
    [In] BeamSystemJustifyTypeProxy justifyType)
    : base((void*) 0L)
  {
    this.m_spacing = spacing;
    this.m_justifyType = justifyType;
    // If the range check throws, flag remains false and the finally releases the base part, so a
    // rejected spacing never yields a live object.
    bool flag1 = false;
    try
    {
      if (spacing < 1E-09 || spacing >= 30000.0)
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 33, "Autodesk::Revit::Proxy::DB::LayoutRuleFixedDistanceProxy::LayoutRuleFixedDistanceProxy"), string.Empty, string.Empty);
      flag1 = true;
    }
    finally
    {
      if (!flag1)
        base.Dispose(true);
    }
  }

  internal double Spacing
  {
    get => this.m_spacing;
    [param: In] set
    {
      if (value < 1E-09 || value >= 30000.0)
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 49, "Autodesk::Revit::Proxy::DB::LayoutRuleFixedDistanceProxy::Spacing::set"), string.Empty, string.Empty);
      this.m_spacing = value;
    }
  }

  internal BeamSystemJustifyTypeProxy JustifyType
  {
    get => this.m_justifyType;
    [param: In] set => this.m_justifyType = value;
  }

  /// <summary>
  /// When disposing, the base Dispose runs in finally after the empty hook; on the finalizer path
  /// only the base is called.
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1), In] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.OnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      base.Dispose(false);
    }
  }
}
