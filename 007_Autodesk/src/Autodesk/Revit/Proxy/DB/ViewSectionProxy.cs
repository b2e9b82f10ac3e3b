using System.Runtime.InteropServices;



using Autodesk.Revit.Proxy.DB;





using Autodesk.Revit;



namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///  Manages the lifetime of an owned, read-only, ViewSection pointer.
  /// </summary>
  internal partial class ViewSectionProxy : ViewProxy
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~ViewSectionProxy()
    {
      // No extra native state; the empty hook keeps subclasses' cleanup before the base's.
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
      // The base Dispose runs in finally, so the view's pointer is released even if this level
      // throws.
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
          // The finalizer path passes false to the base so it defers native deletion.
          base.Dispose(false);
        }
      }
    }
  };

}
