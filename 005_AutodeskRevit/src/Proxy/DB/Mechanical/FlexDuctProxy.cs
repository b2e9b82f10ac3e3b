using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Mechanical {
/// <summary>
/// Wraps a native flexible duct as the shared curve type; it adds no state of its own.
/// </summary>
internal class FlexDuctProxy : MEPCurveProxy
{
  /// <summary>
  /// Releases unmanaged resources and performs other cleanup operations before the
  /// <see cref="FlexDuctProxy"/> is reclaimed by garbage collection.
  /// </summary>
  ~FlexDuctProxy() { ReleaseUnmanagedResources(false); }

  /// <summary>
  /// The owned flag is forwarded unchanged and decides whether disposal frees the native object.
  /// </summary>
  unsafe internal FlexDuctProxy(global::RbsFlexDuctCurve* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::RbsCurve*)@object, owned)
  {
  }
  /// <summary>
  /// This overload omits the owned flag, so the base default decides ownership.
  /// </summary>
  unsafe internal FlexDuctProxy(global::RbsFlexDuctCurve* @object)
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
      // The derived release comes first. The base call in finally runs even if it throws.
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
        // Finalization follows the same order, so the base cleanup is never skipped.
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
