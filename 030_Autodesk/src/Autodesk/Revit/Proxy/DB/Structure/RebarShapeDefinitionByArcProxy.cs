/*
 * Wraps a native arc-based rebar shape definition in a RebarShapeDefinitionProxy subclass. It
 * adopts an existing pointer, or creates a new definition through one of two
 * Module1.CreateRebarShapeDefinitionByArc overloads. Disposal chains the local hook to the base.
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

internal class RebarShapeDefinitionByArcProxy : RebarShapeDefinitionProxy
{
  internal unsafe RebarShapeDefinitionByArcProxy(RebarShapeDefinitionByArc* @object, bool owned): base((RebarShapeDefinition*)@object, owned)
  {
  }

  /// <summary>
  /// Builds the definition from height, pitch and the base and top finishing-turn counts, all
  /// forwarded unchanged; the result is owned by the proxy.
  /// </summary>
  internal unsafe RebarShapeDefinitionByArcProxy(DocumentProxy doc, double height, double pitch, int baseFinishingTurns, int topFinishingTurns)
    : base((RebarShapeDefinition*)Module1.CreateRebarShapeDefinitionByArc(doc, height, pitch, baseFinishingTurns, topFinishingTurns), owned: true)
  {
  }

  /// <summary>
  /// Builds the definition from a RebarShapeDefinitionByArcTypeProxy instead of numeric dimensions;
  /// the result is likewise owned.
  /// </summary>
  internal unsafe RebarShapeDefinitionByArcProxy(DocumentProxy doc, RebarShapeDefinitionByArcTypeProxy type)
    : base((RebarShapeDefinition*)Module1.CreateRebarShapeDefinitionByArc(doc, type), owned: true)
  {
  }

  internal virtual void ReleaseUnmanagedResources(bool disposing)
  {
  }

  /// <summary>
  /// The base release runs in finally, so it is not skipped when the local hook throws.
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
