using System.Runtime.InteropServices;



using Autodesk.Revit.Proxy.DB;





using Autodesk.Revit;



namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///  Manages the lifetime of an owned, read-only, ImageType pointer.
  /// </summary>
  internal partial class ImageTypeProxy : ElementTypeProxy
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~ImageTypeProxy()
    {
      // This class owns nothing extra; the release is an empty hook kept for subclasses.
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
      // The base Dispose always runs in finally, even if this level's cleanup throws.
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
          // On the finalizer path the base gets false, so it must not free native memory directly.
          base.Dispose(false);
        }
      }
    }
  };

}
