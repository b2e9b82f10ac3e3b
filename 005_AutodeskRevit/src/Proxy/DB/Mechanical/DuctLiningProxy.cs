using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Mechanical {
/// <summary>
/// Wraps a native duct lining through the insulation and lining base; it adds no state of its own.
/// </summary>
internal class DuctLiningProxy : InsulationLiningBaseProxy
{
  /// <summary>
  /// Releases unmanaged resources and performs other cleanup operations before the
  /// <see cref="DuctLiningProxy"/> is reclaimed by garbage collection.
  /// </summary>
  ~DuctLiningProxy() { ReleaseUnmanagedResources(false); }

  /// <summary>
  /// The owned flag is forwarded unchanged; when true, disposal frees the native lining.
  /// </summary>
  unsafe internal DuctLiningProxy(global::RbsDuctLining* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::RbsInsulationLiningBase*)@object, owned)
  {
  }
  /// <summary>
  /// This overload omits the owned flag, so the base default decides ownership.
  /// </summary>
  unsafe internal DuctLiningProxy(global::RbsDuctLining* @object)
    : base((global::RbsInsulationLiningBase*)@object)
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
      // The derived release comes first. The base call in finally runs even if the derived release
      // throws.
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
        // Finalization uses the same order, so the base cleanup is always reached.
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
