using System.Runtime.InteropServices;



using Autodesk.Revit.Proxy.DB;





using Autodesk.Revit;



namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///  Manages the lifetime of an owned, read-only, ViewSchedule pointer.
  /// </summary>
  internal partial class ViewScheduleProxy : Autodesk.Revit.Proxy.DB.TableViewProxy
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~ViewScheduleProxy()
    {
      // This class holds no native state of its own; cleanup goes through the base Dispose.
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
      // The base Dispose runs in finally so the table view's own resources are always released.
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
          // On the finalizer path the base receives false and must defer any native deletion.
          base.Dispose(false);
        }
      }
    }
  };

}
