using System.Runtime.InteropServices;



using Autodesk.Revit.Proxy.DB;





using Autodesk.Revit;



namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///  Manages the lifetime of an owned, read-only, ImageView pointer.
  /// </summary>
  internal class ImageViewProxy : ViewDraftingProxy
  {

    /// <summary>
    /// The rendering pointer is cast to the drafting type the base class stores; the base owns and
    /// releases it.
    /// </summary>
    internal unsafe ImageViewProxy(global::DBViewRendering* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::DBViewAnonDrafting*)@object, owned)
    {
    }

    internal unsafe ImageViewProxy(global::DBViewRendering* @object)
      : base((global::DBViewAnonDrafting*)@object)
    {
    }

    /// <summary>
    /// Destructor.
    /// </summary>
    ~ImageViewProxy()
    {
      // The release here does nothing; the real work happens in the base class through Dispose.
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
      // The try/finally makes sure the base releases its object even if this level's cleanup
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
          // The finalizer path still goes through the base so its owned pointer reaches the
          // hospice or shutdown cleanup.
          base.Dispose(false);
        }
      }
    }
  };

}
