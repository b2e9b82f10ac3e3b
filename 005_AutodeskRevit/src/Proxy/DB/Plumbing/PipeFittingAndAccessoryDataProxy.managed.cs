/*
 * Managed proxy for native PipeFittingAndAccessoryData. Depending on the owned flag, the object is
 * either owned through m_pOwnedObject and destroyed on release, or linked weakly through
 * m_wpRefObject and never destroyed here. getValidObject and IsValidObject check the owned pointer
 * first and then the weak link. Dispose(true) releases the owned object and then the weak handle,
 * while the false path releases only the owned object.
 */
using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.Proxy.Exceptions;


namespace Autodesk.Revit.Proxy.DB.Plumbing
{
  internal partial class PipeFittingAndAccessoryDataProxy: System.IDisposable
  {
    internal unsafe PipeFittingAndAccessoryDataProxy(global::PipeFittingAndAccessoryData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.PipeFittingAndAccessoryWeakReference();
      // owned=true gives this proxy the job of destroying the object; owned=false records only a
      // weak link.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    #region data members

    protected readonly Autodesk.Revit.PipeFittingAndAccessoryWeakReference m_wpRefObject;
    protected unsafe PipeFittingAndAccessoryData* m_pOwnedObject;

    #endregion

    #region Destructors

    internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      PipeFittingAndAccessoryData* pSelf = m_pOwnedObject;
      // Nothing owned, as with owned=false or after an earlier release, so there is nothing to
      // free and the field stays null.
      if (pSelf == null)
      {
        return;
      }

      // Explicit disposal destroys and deletes immediately. The false path prefers the hospice
      // when a hospice owner exists, and otherwise deletes only if canDeleteUnmanagedObjects
      // allows.
      if (disposing)
      {
        Module1.TryDestroyUnmanagedPipeFittingAndAccessoryData(pSelf);
        Module1.delete(pSelf, 104);
      }
      else if (Module1.getHospiceOwner() != null)
      {
        DiscardedObjectsHospice* pHospice = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
        Module1.DiscardedObjectsHospice_AddObject(pHospice, m_pOwnedObject);
      }
      else if (Module1.canDeleteUnmanagedObjects())
      {
        PipeFittingAndAccessoryData* pObject = m_pOwnedObject;
        if (pObject != null)
        {
          Module1.TryDestroyUnmanagedPipeFittingAndAccessoryData(pObject);
          Module1.delete(pObject, 104);
        }
      }

      // Cleared on every non-null path, including the hospice hand-off and the case where deletion
      // was not allowed, so a second release does nothing.
      m_pOwnedObject = (PipeFittingAndAccessoryData*)0;
    }
    #endregion

    #region validity functions

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Short-circuits, so the weak link is consulted only when nothing is owned.
        bool isValid = m_pOwnedObject != null || m_wpRefObject.isValid();
        GC.KeepAlive(this);
        return isValid;
      }
    }

    #endregion

    #region get methods

    /// <returns>pointer</returns>
    /// <exception cref="InvalidObjectExceptionProxy">Thrown when the managed address to which this method is called
    /// is not a valid object.</exception>
    protected unsafe PipeFittingAndAccessoryData* getValidObject()
    {
      // The owned pointer wins whenever it is set; otherwise the weak reference resolves and
      // validates the target.
      PipeFittingAndAccessoryData* pResult = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
      // Null means neither source produced an object, and the caller gets an exception rather than
      // a null pointer.
      if (pResult == null)
      {
        throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIPipeFittingAndAccessoryConnectorDataProxy.cpp", 531, @"Autodesk::Revit::Proxy::DB::Plumbing::PipeFittingAndAccessoryDataProxy::getValidObject"), @"Cannot access disposed object of type PipeFittingAndAccessoryData.");
      }
      GC.KeepAlive(this);
      return pResult;
    }

    internal unsafe global::PipeFittingAndAccessoryData* getNativeObjectAsPipeFittingAndAccessoryData()
    {
      return getValidObject();
    }

    #endregion

    #region Dispose methods

    protected virtual void Dispose(bool disposing)
    {
      // The false path releases the owned object only and leaves m_wpRefObject untouched.
      if (!disposing)
      {
        ReleaseUnmanagedResources(false);
        return;
      }

      // The weak handle is freed in finally, so a throwing release still frees it.
      try
      {
        ReleaseUnmanagedResources(true);
      }
      finally
      {
        ((System.IDisposable)m_wpRefObject).Dispose();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
    #endregion
  }
}
