/*
 * Wraps a native radius rebar shape constraint in a RebarShapeConstraintProxy subclass. The proxy
 * adopts an existing pointer or creates a new constraint from a parameter id and an arc reference
 * type. Disposal chains the local hook to the base release.
 */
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

internal class RebarShapeConstraintRadiusProxy : RebarShapeConstraintProxy
{
  internal unsafe RebarShapeConstraintRadiusProxy(RebarShapeConstraintRadius* @object, bool owned): base((RebarShapeConstraint*)@object, owned)
  {
  }

  internal unsafe RebarShapeConstraintRadiusProxy(RebarShapeConstraintRadius* @object): base((RebarShapeConstraint*)@object)
  {
  }

  /// <summary>
  /// The object returned by Module1.CreateRebarShapeConstraintRadius is passed with owned: true, so
  /// the base proxy releases it on disposal.
  /// </summary>
  internal unsafe RebarShapeConstraintRadiusProxy(ElementIdProxy paramId, RebarShapeArcReferenceTypeProxy refType)
    : base((RebarShapeConstraint*)Module1.CreateRebarShapeConstraintRadius(paramId, refType), owned: true)
  {
  }

  internal virtual void ReleaseUnmanagedResources(bool disposing)
  {
  }

  /// <summary>
  /// The base release sits in finally so it runs on both paths even when ReleaseUnmanagedResources
  /// throws.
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
