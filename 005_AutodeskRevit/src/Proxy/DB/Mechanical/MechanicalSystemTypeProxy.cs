using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Mechanical {
/// <summary>
/// Adds no state to the system type base; native handling is inherited.
/// </summary>
internal class MechanicalSystemTypeProxy : MEPSystemTypeProxy
{
    internal unsafe MechanicalSystemTypeProxy(global::RbsHvacSystemType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementType*) @object, owned)
    {
    }
  /// <summary>
  /// Releases unmanaged resources and performs other cleanup operations before the
  /// <see cref="MechanicalSystemTypeProxy"/> is reclaimed by garbage collection.
  /// </summary>
  ~MechanicalSystemTypeProxy() { ReleaseUnmanagedResources(false); }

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
      // The derived release comes first. The base call in finally still runs on an exception.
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
        // Finalization keeps the same ordering, so the base cleanup always runs.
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
