/*
 * A managed-only layout rule holding a spacing and a justify type; the base gets a null pointer,
 * so no native object stands behind it. Spacing must lie in [0, 30000). The constructor and the
 * setter throw ArgumentExceptionProxy with empty messages otherwise, so 0.0 is accepted but -1.0
 * and 30000.0 are not. JustifyType is stored with no check.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

#nullable disable
namespace Autodesk.Revit.Proxy.DB;

internal class LayoutRuleClearSpacingProxy : LayoutRuleProxy
{
  private double m_spacing;
  private BeamSystemJustifyTypeProxy m_justifyType;

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnDispose()
  {
  }

  internal unsafe LayoutRuleClearSpacingProxy(
    double spacing,
    [In] BeamSystemJustifyTypeProxy justifyType)
    : base((void*) 0L)
  {
    this.m_spacing = spacing;
    this.m_justifyType = justifyType;
    // The fields are set before the range check. If the check throws, flag stays false and the
    // finally disposes the base part before the exception leaves the constructor.
    bool flag1 = false;
    try
    {
      if (spacing < 0.0 || spacing >= 30000.0)
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 119, "Autodesk::Revit::Proxy::DB::LayoutRuleClearSpacingProxy::LayoutRuleClearSpacingProxy"), string.Empty, string.Empty);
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
      if (value < 0.0 || value >= 30000.0)
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 135, "Autodesk::Revit::Proxy::DB::LayoutRuleClearSpacingProxy::Spacing::set"), string.Empty, string.Empty);
      this.m_spacing = value;
    }
  }

  internal BeamSystemJustifyTypeProxy JustifyType
  {
    get => this.m_justifyType;
    [param: In] set => this.m_justifyType = value;
  }

  /// <summary>
  /// Explicit disposal runs the empty OnDispose hook and then the base, with the base call in
  /// finally; the finalizer path goes straight to the base.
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
