/*
 * Base proxy for native rebar shape definitions that holds an owned native pointer. It gives
 * subclasses a validated accessor that fails once the pointer is cleared, and implements the
 * standard dispose pattern. Both dispose paths forward the disposing flag to
 * ReleaseUnmanagedResources.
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

internal partial class RebarShapeDefinitionProxy : IDisposable
{
  /// <summary>
  /// Native definition owned by this proxy; null means there is nothing left to access.
  /// </summary>
  protected unsafe RebarShapeDefinition* m_pOwnedObject;

  /// <summary>
  /// Reads the field once, so the null check and the returned value refer to the same pointer.
  /// </summary>
  protected unsafe RebarShapeDefinition* getValidObject()
  {
    RebarShapeDefinition* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject == null)
    {
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarShapeDefinitionProxy.cpp", 302, "Autodesk::Revit::Proxy::DB::Structure::RebarShapeDefinitionProxy::getValidObject"), "Cannot access disposed object of type RebarShapeDefinition.");
    }
    return pOwnedObject;
  }

  internal unsafe RebarShapeDefinition* getNativeObjectAsRebarShapeDefinition()
  {
    return getValidObject();
  }

  /// <summary>
  /// Both branches pass the same flag, so explicit disposal and finalization reach the same release
  /// routine.
  /// </summary>
  protected virtual void Dispose(bool disposing)
  {
    if (disposing)
    {
      ReleaseUnmanagedResources(disposing: true);
    }
    else
    {
      ReleaseUnmanagedResources(disposing: false);
    }
  }

  /// <summary>
  /// SuppressFinalize stops a later finalizer pass from releasing again, and KeepAlive keeps the
  /// proxy reachable until disposal completes.
  /// </summary>
  public void Dispose()
  {
    Dispose(disposing: true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}
