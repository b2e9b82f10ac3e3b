/*
 * A managed-only layout rule holding a maximum spacing on a null native pointer. The constructor
 * and the setter accept values from 1E-09 up to, but not including, 30000, so 2.0 is stored and
 * 0.0 throws ArgumentExceptionProxy.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

#nullable disable
namespace Autodesk.Revit.Proxy.DB;

internal class LayoutRuleMaximumSpacingProxy : LayoutRuleProxy
{
  private double m_spacing;

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnDispose()
  {
  }

  internal unsafe LayoutRuleMaximumSpacingProxy(double spacing)
    : base((void*) 0L)
  {
    this.m_spacing = spacing;
    // A failed check leaves flag false, so the finally disposes the base part before the exception
    // escapes.
    bool flag1 = false;
    try
    {
      if (spacing < 1E-09 || spacing >= 30000.0)
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 93, "Autodesk::Revit::Proxy::DB::LayoutRuleMaximumSpacingProxy::LayoutRuleMaximumSpacingProxy"), string.Empty, string.Empty);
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
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 109, "Autodesk::Revit::Proxy::DB::LayoutRuleMaximumSpacingProxy::Spacing::set"), string.Empty, string.Empty);
      this.m_spacing = value;
    }
  }

  /// <summary>
  /// The empty hook runs first and the base Dispose follows in finally; the finalizer path calls
  /// only the base.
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
