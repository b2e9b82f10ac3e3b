using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB {
/// <summary>
/// Shared base for insulation and lining wrappers; the native object is held as the common curve
/// type.
/// </summary>
internal class InsulationLiningBaseProxy : MEPCurveProxy
{
  /// <summary>
  /// Releases unmanaged resources and performs other cleanup operations before the
  /// <see cref="InsulationLiningBaseProxy"/> is reclaimed by garbage collection.
  /// </summary>
  ~InsulationLiningBaseProxy() { ReleaseUnmanagedResources(false); }

  /// <summary>
  /// The owned flag passes through to the curve base, which decides whether the native object is
  /// freed.
  /// </summary>
  unsafe internal InsulationLiningBaseProxy(global::RbsInsulationLiningBase* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::RbsCurve*)@object, owned)
  {
  }
  /// <summary>
  /// This overload omits the owned flag, so the base constructor's default applies.
  /// </summary>
  unsafe internal InsulationLiningBaseProxy(global::RbsInsulationLiningBase* @object)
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
      // The derived release comes first. The base call in finally keeps the base cleanup running
      // even if it throws.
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
        // Finalization follows the same order so the base cleanup is never skipped.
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
