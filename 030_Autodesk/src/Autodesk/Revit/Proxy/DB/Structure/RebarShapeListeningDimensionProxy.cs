using System;
using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using P_S_RXClass = System.IntPtr;
using Result_S = System.Int32;
using static Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy;

namespace Autodesk.Revit.Proxy.DB.Structure;

/// <summary>
/// Wraps a native listening dimension as a constraint; ownership and release are handled by the
/// constraint base proxy.
/// </summary>
internal class RebarShapeListeningDimensionProxy : RebarShapeConstraintProxy
{
  internal unsafe RebarShapeListeningDimensionProxy(RebarShapeListeningDimension* @object, bool owned): base((RebarShapeConstraint*)@object, owned)
  {
  }

  internal unsafe RebarShapeListeningDimensionProxy(RebarShapeListeningDimension* @object): base((RebarShapeConstraint*)@object)
  {
  }

  internal virtual void ReleaseUnmanagedResources(bool disposing)
  {
  }

  /// <summary>
  /// Releases this level first, then the base in a finally block, so the base still releases if the
  /// derived step throws.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing)
    {
      try
      {
        ReleaseUnmanagedResources(disposing: true);
      }
      finally
      {
        base.Dispose(disposing: true);
      }
    }
    else
    {
      try
      {
        ReleaseUnmanagedResources(disposing: false);
      }
      finally
      {
        base.Dispose(disposing: false);
      }
    }
  }
}
