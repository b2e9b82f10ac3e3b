using System;

using System.Runtime.InteropServices;



using Autodesk.Revit.Proxy.DB;





using Autodesk.Revit;



namespace Autodesk.Revit.Proxy.DB
{

  /// <summary>
  ///  Manages the lifetime and validity of an owned, read-only, PlanViewRange pointer.
  /// </summary>
  internal partial class PlanViewRangeProxy : System.IDisposable
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~PlanViewRangeProxy()
    {
      // A finalizer runs on the finalizer thread, so it passes false and never frees the native
      // object directly.
      ReleaseUnmanagedResources(false);
    }

    protected unsafe global::PlanViewRange* m_pOwnedObject = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Read the field once so every branch acts on the same pointer value.
      global::PlanViewRange* pOwnedObject = m_pOwnedObject;
      if (null != pOwnedObject)
      {
        // Only an explicit Dispose deletes right away; a finalizer must not touch native state
        // from its thread.
        if (disposing)
        {
          global::Module1.safeDelete((void*)pOwnedObject);
        }
        else if (null != global::Module1.getDiscardedObjectsHospice())
        {
          // Finalizer path: hand the object to the hospice, which deletes it later. Without a
          // hospice and outside shutdown the object is left undeleted.
          global::Module1.addToHospice(global::Module1.getHospicePtr(global::Module1.getDiscardedObjectsHospice()), m_pOwnedObject);
        }
        else if (global::Module1.isProcessShuttingDown())
        {
          global::Module1.safeDelete((void*)m_pOwnedObject);
        }
        // Clearing the field makes a second release a no-op and makes getValidObject throw
        // afterwards.
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Gets a non-null pointer to the owned object, provided it is valid.
    /// </summary>
    /// <returns>The valid pointer. Cannot return null.</returns>
    protected unsafe global::PlanViewRange* getValidObject()
    {
      // Null means the object was released or never set; callers get an exception instead of a
      // null pointer.
      global::PlanViewRange* h = m_pOwnedObject;
      if (h == null)
      {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIPlanViewRangeProxy.cpp", 193, "Autodesk::Revit::Proxy::DB::PlanViewRangeProxy::getValidObject"), "Cannot access disposed object of type PlanViewRange.");
      }
      return h;
    }

    /// <summary>
    /// Gets a non-null pointer to the owned object as type PlanViewRange*, provided it is valid. 
    /// </summary>
    /// <returns>The valid pointer of given type. Cannot return null.</returns>
    internal unsafe global::PlanViewRange* getNativeObjectAsPlanViewRange()
    {
      global::PlanViewRange* ret = getValidObject();
      return ret;
    }

    /// <summary>
    ///dtor override
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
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
      // Dispose(true) frees now; suppressing finalization stops a later second release from the
      // finalizer thread.
      Dispose(true);
      System.GC.SuppressFinalize(this);
      // Keeps this instance reachable until the native release has finished.
      System.GC.KeepAlive(this);
    }
  };

}
