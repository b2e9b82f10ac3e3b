using System;

using System.Runtime.InteropServices;



using Autodesk.Revit.Proxy.DB;





using Autodesk.Revit;



namespace Autodesk.Revit.Proxy.DB
{

  /// <summary>
  ///  Manages the lifetime of a weakly owned pointer to native discardable data.
  /// </summary>
  internal partial class ScheduleHeightsOnSheetProxy : System.IDisposable
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~ScheduleHeightsOnSheetProxy()
    {
      // Finalizer: passes false so native memory is never freed directly on the finalizer thread.
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Weak reference used only when this proxy holds no owned ScheduleHeightsOnSheet.
    /// </summary>
    protected readonly global::Autodesk.Revit.ScheduleHeightsOnSheetWeakPtr m_wpRefObject = null;

    /// <summary>
    /// An owned pointer takes priority over the weak reference for validity and access.
    /// </summary>
    protected unsafe global::ScheduleHeightsOnSheet* m_pOwnedObject = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Take one snapshot so every branch below sees the same pointer.
      global::ScheduleHeightsOnSheet* pOwnedObject = m_pOwnedObject;
      if (null != pOwnedObject)
      {
        // Explicit dispose: destroy the contents, then free the 40-byte block with a size-matched
        // delete.
        if (disposing)
        {
          global::ScheduleHeightsOnSheet* pOwnedObjectCopy = pOwnedObject;
          global::Module1.destroyScheduleHeightsOnSheet(pOwnedObjectCopy);
          global::Module1.@delete((void*)pOwnedObjectCopy, 40ul);
        }
        else if (null != global::Module1.getDiscardedObjectsHospice())
        {
          // Finalizer path: the object goes to the hospice to be deleted later.
          global::DiscardedObjectsHospice* h = global::Module1.getHospicePtr(global::Module1.getDiscardedObjectsHospice());
          pOwnedObject = m_pOwnedObject;
          global::Module1.addToHospice(h, pOwnedObject);
        }
        else if (global::Module1.isProcessShuttingDown())
        {
          pOwnedObject = m_pOwnedObject;
          global::ScheduleHeightsOnSheet* hOO = pOwnedObject;
          // During shutdown no hospice exists, so cleanup happens here. If neither holds, nothing
          // is freed.
          if (null != hOO)
          {
            global::Module1.destroyScheduleHeightsOnSheet(hOO);
            global::Module1.@delete((void*)hOO, 40ul);
          }
        }
        // Null after every path, which makes release idempotent and later access throw.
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
        // Owned objects are always reported valid; borrowed ones ask the weak pointer.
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
    protected unsafe global::ScheduleHeightsOnSheet* getValidObject()
    {
      global::ScheduleHeightsOnSheet* h;
      global::ScheduleHeightsOnSheet* hOO = m_pOwnedObject;
      if (null != hOO)
      {
        h = hOO;
      }
      else
      {
        // May itself reject an invalid record or target during validation.
        h = m_wpRefObject.getValidPtr();
      }
      // A null pointer becomes an InvalidObjectException for the caller.
      if (h == null)
      {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIDBViewScheduleProxy.cpp", 143, "Autodesk::Revit::Proxy::DB::ScheduleHeightsOnSheetProxy::getValidObject"), "Cannot access disposed object of type ScheduleHeightsOnSheet.");
      }
      // Keeps the proxy reachable until the pointer has been read, so a finalizer cannot free it
      // mid-call.
      GC.KeepAlive(this);
      return h;
    }

    /// <summary>
    /// Gets a non-null pointer to the owned object as type ScheduleHeightsOnSheet*, provided it is valid. 
    /// </summary>
    /// <returns>The valid pointer of given type. Cannot return null.</returns>
    internal unsafe global::ScheduleHeightsOnSheet* getNativeObjectAsScheduleHeightsOnSheet()
    {
      global::ScheduleHeightsOnSheet* ret = getValidObject();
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
          // The weak reference is always released on explicit dispose, even when the owned
          // teardown throws.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        // On the finalizer path the weak pointer is left to its own finalizer.
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Dispose
    /// </summary>
    public void Dispose()
    {
      // After an explicit dispose the finalizer is suppressed so nothing is released twice.
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }
  };

}
