using System;

using System.Runtime.InteropServices;



using Autodesk.Revit.Proxy.DB;





using Autodesk.Revit;



namespace Autodesk.Revit.Proxy.DB
{

  /// <summary>
  ///  Manages the lifetime and validity of an owned pointer.
  /// </summary>
  internal class ViewScheduleExportOptionsProxy : System.IDisposable
  {
    /// <summary>
    /// Creates a fresh native options object that this proxy owns and must dispose.
    /// </summary>
    internal unsafe ViewScheduleExportOptionsProxy()
    {
      m_pOwnedObject = global::Module1.createViewScheduleExportOptions();
      // Keeps the proxy alive until the native pointer is stored, so the finalizer cannot run on a
      // half-built object.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Builds a new owned native object from the other proxy; the two never share a pointer.
    /// </summary>
    internal unsafe ViewScheduleExportOptionsProxy(global::Autodesk.Revit.Proxy.DB.ViewScheduleExportOptionsProxy other)
    {
      m_pOwnedObject = global::Module1.createViewScheduleExportOptions(other);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Destructor.
    /// </summary>
    ~ViewScheduleExportOptionsProxy()
    {
      // Finalizer: passes false, so a leaked proxy defers deletion to the hospice or to shutdown.
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Always owned; this class has no weak-reference fallback.
    /// </summary>
    protected unsafe global::ViewScheduleExportOptions* m_pOwnedObject = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      global::ViewScheduleExportOptions* pOwnedObject = m_pOwnedObject;
      if (null != pOwnedObject)
      {
        // Dispose path: destroy, then free the 24-byte block with a size-matched delete.
        if (disposing)
        {
          global::ViewScheduleExportOptions* pOwnedObjectCopy = pOwnedObject;
          global::Module1.destroyViewScheduleExportOptions(pOwnedObjectCopy);
          global::Module1.@delete((void*)pOwnedObjectCopy, 24ul);
        }
        else if (null != global::Module1.getDiscardedObjectsHospice())
        {
          // Finalizer path: queue the object in the hospice instead of deleting it on the
          // finalizer thread.
          global::DiscardedObjectsHospice* h = global::Module1.getHospicePtr(global::Module1.getDiscardedObjectsHospice());
          pOwnedObject = m_pOwnedObject;
          global::Module1.addToHospice(h, pOwnedObject);
        }
        else if (global::Module1.isProcessShuttingDown())
        {
          pOwnedObject = m_pOwnedObject;
          global::ViewScheduleExportOptions* hOO = pOwnedObject;
          // Shutdown with no hospice: delete directly. Otherwise the object is not freed.
          if (null != hOO)
          {
            global::Module1.destroyViewScheduleExportOptions(hOO);
            global::Module1.@delete((void*)hOO, 24ul);
          }
        }
        // Cleared on every path so getValidObject throws after release.
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Gets a non-null pointer to the owned object, provided it is valid.
    /// </summary>
    /// <returns>The valid pointer. Cannot return null.</returns>
    protected unsafe global::ViewScheduleExportOptions* getValidObject()
    {
      global::ViewScheduleExportOptions* h = m_pOwnedObject;
      // Null only after release, so this catches use after Dispose.
      if (h == null)
      {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIViewScheduleExportOptionsProxy.cpp", 277, "Autodesk::Revit::Proxy::DB::ViewScheduleExportOptionsProxy::getValidObject"), "Cannot access disposed object of type ViewScheduleExportOptions.");
      }
      return h;
    }

    /// <summary>
    /// Gets a non-null pointer to the owned object as type ViewScheduleExportOptions*, provided it is valid. 
    /// </summary>
    /// <returns>The valid pointer of given type. Cannot return null.</returns>
    internal unsafe global::ViewScheduleExportOptions* getNativeObjectAsViewScheduleExportOptions()
    {
      global::ViewScheduleExportOptions* ret = getValidObject();
      return ret;
    }

    /// <summary>
    ///dtor override
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      // Both branches defer to ReleaseUnmanagedResources, which chooses immediate or deferred
      // deletion.
      if (A_0)
      {
        ReleaseUnmanagedResources(true);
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
      // An explicit dispose frees now and suppresses the finalizer to avoid a double release.
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }
  };

}
