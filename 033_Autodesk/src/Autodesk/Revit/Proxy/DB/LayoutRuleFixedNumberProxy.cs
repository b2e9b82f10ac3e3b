/*
 * A managed-only layout rule that stores a line count and has no native object, because the base
 * receives a null pointer. The count must be at least 1 in the constructor and in the setter: 0 or
 * -3 throw ArgumentExceptionProxy with empty messages, while 1 is accepted.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

#nullable disable
namespace Autodesk.Revit.Proxy.DB;

internal class LayoutRuleFixedNumberProxy : LayoutRuleProxy
{
  private int m_numberOfLines;

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnDispose()
  {
  }

  internal unsafe LayoutRuleFixedNumberProxy(int numberOfLines)
    : base((void*) 0L)
  {
    this.m_numberOfLines = numberOfLines;
    // flag is set only after validation passes. Otherwise the finally disposes the base part as
    // the exception propagates.
    bool flag = false;
    try
    {
      if (numberOfLines <= 0)
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 68, "Autodesk::Revit::Proxy::DB::LayoutRuleFixedNumberProxy::LayoutRuleFixedNumberProxy"), string.Empty, string.Empty);
      flag = true;
    }
    finally
    {
      if (!flag)
        base.Dispose(true);
    }
  }

  internal int NumberOfLines
  {
    get => this.m_numberOfLines;
    [param: In] set
    {
      if (value <= 0)
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 84, "Autodesk::Revit::Proxy::DB::LayoutRuleFixedNumberProxy::NumberOfLines::set"), string.Empty, string.Empty);
      this.m_numberOfLines = value;
    }
  }

  /// <summary>
  /// The base Dispose runs in finally after the empty hook, or directly when finalizing.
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
