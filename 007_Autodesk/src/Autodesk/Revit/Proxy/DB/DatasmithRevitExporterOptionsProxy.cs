using System;

using System.Runtime.InteropServices;



using Autodesk.Revit.Proxy.DB;





using Autodesk.Revit;



namespace Autodesk.Revit.Proxy.DB
{

  /// <summary>
  ///  Manages the lifetime of a weakly owned pointer to native discardable data.
  /// </summary>
  internal partial class DatasmithRevitExporterOptionsProxy : System.IDisposable
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~DatasmithRevitExporterOptionsProxy()
    {
      // Finalizer: passes false, so the owned options are queued or freed only at shutdown.
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Borrowed access through a weak reference, used only when nothing is owned.
    /// </summary>
    protected readonly global::Autodesk.Revit.DatasmithExporterOptionsWeakPtr m_wpRefObject = null;

    /// <summary>
    /// The owned pointer takes precedence over m_wpRefObject for validity and access.
    /// </summary>
    protected unsafe global::DatasmithRevitExporterOptions* m_pOwnedObject = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Read once so every branch works with a single value.
      global::DatasmithRevitExporterOptions* pOwnedObject = m_pOwnedObject;
      if (null != pOwnedObject)
      {
        // Dispose path: destroy the options, then free the 40-byte block with a size-matched
        // delete.
        if (disposing)
        {
          global::DatasmithRevitExporterOptions* pOwnedObjectCopy = pOwnedObject;
          global::Module1.destroyDatasmithRevitExporterOptions(pOwnedObjectCopy);
          global::Module1.@delete((void*)pOwnedObjectCopy, 40ul);
        }
        else if (null != global::Module1.getDiscardedObjectsHospice())
        {
          // Finalizer path: the hospice takes the object and deletes it outside the finalizer
          // thread.
          global::DiscardedObjectsHospice* h = global::Module1.getHospicePtr(global::Module1.getDiscardedObjectsHospice());
          pOwnedObject = m_pOwnedObject;
          global::Module1.addToHospice(h, pOwnedObject);
        }
        else if (global::Module1.isProcessShuttingDown())
        {
          pOwnedObject = m_pOwnedObject;
          global::DatasmithRevitExporterOptions* hOO = pOwnedObject;
          // At shutdown with no hospice, delete here; in any other case the object is left alone.
          if (null != hOO)
          {
            global::Module1.destroyDatasmithRevitExporterOptions(hOO);
            global::Module1.@delete((void*)hOO, 40ul);
          }
        }
        // Nulled on every path so a second release does nothing and later access throws.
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
        // An owned object is always reported valid; a borrowed one depends on the weak reference
        // still resolving.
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
    protected unsafe global::DatasmithRevitExporterOptions* getValidObject()
    {
      global::DatasmithRevitExporterOptions* h;
      global::DatasmithRevitExporterOptions* hOO = m_pOwnedObject;
      if (null != hOO)
      {
        h = hOO;
      }
      else
      {
        // The weak pointer validates the record and target before returning.
        h = m_wpRefObject.getValidPtr();
      }
      // Null turns into InvalidObjectException rather than a null native pointer.
      if (h == null)
      {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIDatasmithRevitExporterOptionsProxy.cpp", 87, "Autodesk::Revit::Proxy::DB::DatasmithRevitExporterOptionsProxy::getValidObject"), "Cannot access disposed object of type DatasmithRevitExporterOptions.");
      }
      // Keeps the proxy reachable until the pointer is returned.
      GC.KeepAlive(this);
      return h;
    }

    /// <summary>
    /// Gets a non-null pointer to the owned object as type DatasmithRevitExporterOptions*, provided it is valid. 
    /// </summary>
    /// <returns>The valid pointer of given type. Cannot return null.</returns>
    internal unsafe global::DatasmithRevitExporterOptions* getNativeObjectAsDatasmithRevitExporterOptions()
    {
      global::DatasmithRevitExporterOptions* ret = getValidObject();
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
          // The weak reference is released in finally so it is freed even if owned teardown
          // throws.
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
      // Suppress finalization after an explicit dispose to avoid releasing twice.
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }
  };

}
