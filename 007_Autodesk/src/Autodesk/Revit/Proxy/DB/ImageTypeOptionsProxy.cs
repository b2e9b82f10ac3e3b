using System;

using System.Runtime.InteropServices;



using Autodesk.Revit.Proxy.DB;





using Autodesk.Revit;



namespace Autodesk.Revit.Proxy.DB
{

  /// <summary>
  ///  Manages the lifetime of a weakly owned pointer to native discardable data.
  /// </summary>
  internal class ImageTypeOptionsProxy : System.IDisposable
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~ImageTypeOptionsProxy()
    {
      // Finalizer: passes false so the owned object is sent to the hospice or to shutdown cleanup.
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Weak reference used when the proxy does not own the object; it is checked only while
    /// m_pOwnedObject is null.
    /// </summary>
    protected readonly global::Autodesk.Revit.ImageTypeOptionsWeakPtr m_wpRefObject = null;

    /// <summary>
    /// When set, the proxy owns the object and it wins over the weak reference.
    /// </summary>
    protected unsafe global::ImageTypeOptions* m_pOwnedObject = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      global::ImageTypeOptions* pOwnedObject = m_pOwnedObject;
      if (null != pOwnedObject)
      {
        // Owned delete is a two-step teardown: destroy the contents, then free the 136-byte block
        // with a matching sized delete.
        if (disposing)
        {
          global::ImageTypeOptions* pOwnedObjectCopy = pOwnedObject;
          global::Module1.destroyImageTypeOptions(pOwnedObjectCopy);
          global::Module1.@delete((void*)pOwnedObjectCopy, 136ul);
        }
        else if (null != global::Module1.getDiscardedObjectsHospice())
        {
          // On the finalizer path the object is queued in the hospice and deleted later outside
          // the finalizer thread.
          global::DiscardedObjectsHospice* h = global::Module1.getHospicePtr(global::Module1.getDiscardedObjectsHospice());
          pOwnedObject = m_pOwnedObject;
          global::Module1.addToHospice(h, pOwnedObject);
        }
        else if (global::Module1.isProcessShuttingDown())
        {
          pOwnedObject = m_pOwnedObject;
          global::ImageTypeOptions* hOO = pOwnedObject;
          // At shutdown there is no hospice, so the object is torn down here so it does not leak.
          if (null != hOO)
          {
            global::Module1.destroyImageTypeOptions(hOO);
            global::Module1.@delete((void*)hOO, 136ul);
          }
        }
        // Cleared on every path so a repeated release or a later access cannot reach freed memory.
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Checks whether the proxied weak-referenced object is still valid.
    /// </summary>
    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret;
        // An owned object counts as valid for as long as it is held; only a borrowed one can
        // become invalid.
        if (null != m_pOwnedObject)
        {
          ret = true;
        }
        else
        {
          ret = m_wpRefObject.isValid();
        }
        GC.KeepAlive(this);
        return ret;
      }
    }

    /// <summary>
    /// Gets a non-null pointer to the owned object, provided it is valid.
    /// </summary>
    /// <returns>The valid pointer. Cannot return null.</returns>
    protected unsafe global::ImageTypeOptions* getValidObject()
    {
      global::ImageTypeOptions* h;
      global::ImageTypeOptions* hOO = m_pOwnedObject;
      if (null != hOO)
      {
        h = hOO;
      }
      else
      {
        // getValidPtr runs its own validation on the weak pointer and its target before returning.
        h = m_wpRefObject.getValidPtr();
      }
      // A null result means disposed or invalidated; throw rather than hand out null.
      if (h == null)
      {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIImageTypeOptionsProxy.cpp", 319, "Autodesk::Revit::Proxy::DB::ImageTypeOptionsProxy::getValidObject"), "Cannot access disposed object of type ImageTypeOptions.");
      }
      GC.KeepAlive(this);
      return h;
    }

    /// <summary>
    /// Gets a non-null pointer to the owned object as type ImageTypeOptions*, provided it is valid. 
    /// </summary>
    /// <returns>The valid pointer of given type. Cannot return null.</returns>
    internal unsafe global::ImageTypeOptions* getNativeObjectAsImageTypeOptions()
    {
      global::ImageTypeOptions* ret = getValidObject();
      return ret;
    }

    /// <summary>
    ///dtor override
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          // The weak reference is released in finally, so it is freed even if the owned-object
          // teardown throws. On the finalizer path it is left to its own finalizer.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Dispose
    /// </summary>
    public void Dispose()
    {
      // Suppressing finalization after an explicit dispose stops a second release.
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }
  };

}
