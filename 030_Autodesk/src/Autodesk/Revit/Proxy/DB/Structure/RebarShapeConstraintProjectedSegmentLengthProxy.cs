/*
 * Wraps a native projected-length rebar shape constraint in a RebarShapeConstraintProxy subclass.
 * The proxy either adopts an existing native pointer or creates a new native object. Creation
 * takes a parameter id, a direction, a triple-product sign and two segment-end reference types.
 * Disposal chains this class's hook to the base release.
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

internal class RebarShapeConstraintProjectedSegmentLengthProxy : RebarShapeConstraintProxy
{
  internal unsafe RebarShapeConstraintProjectedSegmentLengthProxy(RebarShapeConstraintProjectedEdgeLength* @object, bool owned)
    : base((RebarShapeConstraint*)@object, owned)
  {
  }

  internal unsafe RebarShapeConstraintProjectedSegmentLengthProxy(RebarShapeConstraintProjectedEdgeLength* @object)
    : base((RebarShapeConstraint*)@object)
  {
  }

  /// <summary>
  /// All five arguments go unchanged to Module1.CreateRebarShapeConstraintProjectedEdgeLength, and
  /// owned: true hands the new native object to the base for release.
  /// </summary>
  internal unsafe RebarShapeConstraintProjectedSegmentLengthProxy(ElementIdProxy paramId, UVProxy direction, int tripleProductSign, RebarShapeSegmentEndReferenceTypeProxy refType0, RebarShapeSegmentEndReferenceTypeProxy refType1)
    : base((RebarShapeConstraint*)Module1.CreateRebarShapeConstraintProjectedEdgeLength(paramId, direction, tripleProductSign, refType0, refType1), owned: true)
  {
  }

  internal virtual void ReleaseUnmanagedResources(bool disposing)
  {
  }

  /// <summary>
  /// The local hook runs first and the base release runs in finally, so the base still cleans up
  /// when the hook throws.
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
