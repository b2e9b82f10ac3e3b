using System;

using System.Runtime.InteropServices;



using Autodesk.Revit.Proxy.DB;





using Autodesk.Revit;



namespace Autodesk.Revit.Proxy.DB
{

  /// <summary>
  ///  Manages the lifetime of a weakly owned pointer to native discardable data.
  /// </summary>
  internal partial class ScheduleDefinitionProxy : System.IDisposable
  {
    /// <summary>
    /// Destructor.
    /// </summary>
    ~ScheduleDefinitionProxy()
    {
      // Finalizer: passes false so the owned schema is queued or freed only at shutdown.
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// The weak reference is consulted only while no owned ScheduleSchema is held.
    /// </summary>
    protected readonly global::Autodesk.Revit.ScheduleSchemaWeakPtr m_wpRefObject = null;

    /// <summary>
    /// If set, this proxy owns the schema and is responsible for freeing it.
    /// </summary>
    protected unsafe global::ScheduleSchema* m_pOwnedObject = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      global::ScheduleSchema* pOwnedObject = m_pOwnedObject;
      if (null != pOwnedObject)
      {
        // Explicit dispose destroys the schema, then frees it with deallocate instead of a sized
        // delete; the two must stay paired.
        if (disposing)
        {
          global::ScheduleSchema* pOwnedObjectCopy = pOwnedObject;
          global::Module1.destroyScheduleSchema(pOwnedObjectCopy);
          global::Module1.deallocate((void*)pOwnedObjectCopy);
        }
        else if (null != global::Module1.getDiscardedObjectsHospice())
        {
          // Finalizer path: the hospice takes ownership and deletes the schema later.
          global::DiscardedObjectsHospice* h = global::Module1.getHospicePtr(global::Module1.getDiscardedObjectsHospice());
          pOwnedObject = m_pOwnedObject;
          global::Module1.addToHospice(h, pOwnedObject);
        }
        else if (global::Module1.isProcessShuttingDown())
        {
          pOwnedObject = m_pOwnedObject;
          global::ScheduleSchema* hOO = pOwnedObject;
          // At shutdown with no hospice, destroy and deallocate here so the schema is not leaked.
          if (null != hOO)
          {
            global::Module1.destroyScheduleSchema(hOO);
            global::Module1.deallocate((void*)hOO);
          }
        }
        // Clearing makes release idempotent and stops use after free through getValidObject.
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
        // An owned schema counts as valid; otherwise the weak pointer decides.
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
    protected unsafe global::ScheduleSchema* getValidObject()
    {
      global::ScheduleSchema* h;
      global::ScheduleSchema* hOO = m_pOwnedObject;
      if (null != hOO)
      {
        h = hOO;
      }
      else
      {
        // Falls back to the borrowed schema, validated by the weak pointer.
        h = m_wpRefObject.getValidPtr();
      }
      // Null means disposed or invalidated, and the caller gets an exception.
      if (h == null)
      {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIScheduleSchemaProxy.cpp", 1631, "Autodesk::Revit::Proxy::DB::ScheduleDefinitionProxy::getValidObject"), "Cannot access disposed object of type ScheduleSchema.");
      }
      GC.KeepAlive(this);
      return h;
    }

    /// <summary>
    /// Gets a non-null pointer to the owned object as type ScheduleSchema*, provided it is valid. 
    /// </summary>
    /// <returns>The valid pointer of given type. Cannot return null.</returns>
    internal unsafe global::ScheduleSchema* getNativeObjectAsScheduleSchema()
    {
      global::ScheduleSchema* ret = getValidObject();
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
          // The weak pointer is released in finally even if the schema teardown throws.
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
      // Suppress finalization so the release is not repeated on the finalizer thread.
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }
  };

}
