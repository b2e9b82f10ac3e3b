using System.Runtime.InteropServices;



using Autodesk.Revit.Proxy.DB;





using Autodesk.Revit;



namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///  Manages the lifetime of an owned, read-only, DatumPlane pointer.
  /// </summary>
  internal partial class DatumPlaneProxy : ElementProxy
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~DatumPlaneProxy()
    {
      // No native state of its own; the empty hook runs before the base cleanup.
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    ///dtor override
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      // The base Dispose is in finally, so the element's resources are always released.
      if (A_0)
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
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          // The finalizer path passes false to the base so it defers any native deletion.
          base.Dispose(false);
        }
      }
    }
  };

}
