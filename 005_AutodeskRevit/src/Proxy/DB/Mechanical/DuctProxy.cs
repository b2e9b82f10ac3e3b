using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Mechanical {
/// <summary>
/// Wraps a native duct curve by upcasting it to the shared curve base; it adds no state of its own.
/// </summary>
internal class DuctProxy : MEPCurveProxy
{
  /// <summary>
  /// Releases unmanaged resources and performs other cleanup operations before the
  /// <see cref="DuctProxy"/> is reclaimed by garbage collection.
  /// </summary>
  ~DuctProxy() { ReleaseUnmanagedResources(false); }

  /// <summary>
  /// The owned flag is passed to the base unchanged and decides whether disposal frees the native
  /// duct.
  /// </summary>
  unsafe internal DuctProxy(global::RbsDuctCurve* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::RbsCurve*)@object, owned)
  {
  }
  /// <summary>
  /// This overload omits the owned flag, so the base constructor's default applies.
  /// </summary>
  unsafe internal DuctProxy(global::RbsDuctCurve* @object)
    : base((global::RbsCurve*)@object)
  {
  }


  /// <summary>
  /// Releases unmanaged resources.
  /// </summary>
  /// <param name="disposing">
  /// True if this is called during a Dispose;
  /// false if this is called during finalization.
  /// </param>
  virtual internal void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }




    /// <summary>
    /// Provides an internal implementation of unmanaged resource release for finalization and supports finalization.
    /// </summary>
    /// <param name="disposing">True if this is being called from Dispose().</param>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The derived release comes first. The base call in finally always runs, even after an
      // exception.
      if(disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        // Finalization uses the same order and the same guarantee.
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
}}
