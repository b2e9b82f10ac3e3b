/*
 * Managed proxy for a native RoutingPreferenceManager. The manager is either owned through
 * m_pOwnedObject, in which case this proxy destroys it on release, or linked weakly through
 * m_wpRefObject and left alone. getValidObject and IsValidObject check the owned pointer first and
 * then the weak link. Explicit disposal releases the owned object and then the weak handle.
 */
using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.Proxy.Exceptions;


namespace Autodesk.Revit.Proxy.DB
{
  internal class RoutingPreferenceManagerProxy: System.IDisposable
  {
    internal unsafe RoutingPreferenceManagerProxy(global::RoutingPreferenceManager* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.RoutingPreferenceManagerWeakReference();
      // owned=false stores only a weak link, so ReleaseUnmanagedResources later finds a null field
      // and returns immediately.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    #region data members

    protected readonly Autodesk.Revit.RoutingPreferenceManagerWeakReference m_wpRefObject;
    protected unsafe RoutingPreferenceManager* m_pOwnedObject;

    #endregion

    #region Destructors

    internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      RoutingPreferenceManager* pSelf = m_pOwnedObject;
      if (pSelf == null)
      {
        return;
      }

      // After TryDestroyUnmanagedRoutingPreferenceManager, the object is passed to
      // DelRefCountedPreferenceManager instead of a sized delete. That pairing is used on both
      // paths that free it.
      if (disposing)
      {
        Module1.TryDestroyUnmanagedRoutingPreferenceManager(pSelf);
        Module1.DelRefCountedPreferenceManager(pSelf);
      }
      else if (Module1.getHospiceOwner() != null)
      {
        DiscardedObjectsHospice* pHospice = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
        Module1.DiscardedObjectsHospice_AddObject(pHospice, m_pOwnedObject);
      }
      else if (Module1.canDeleteUnmanagedObjects())
      {
        RoutingPreferenceManager* pObject = m_pOwnedObject;
        if (pObject != null)
        {
          Module1.TryDestroyUnmanagedRoutingPreferenceManager(pObject);
          Module1.DelRefCountedPreferenceManager(pObject);
        }
      }

      // Cleared whichever branch ran, so the proxy no longer owns the object and a second call
      // returns early.
      m_pOwnedObject = (RoutingPreferenceManager*)0;
    }
    #endregion

    #region validity functions

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // The weak link is consulted only when nothing is owned.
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
    protected unsafe RoutingPreferenceManager* getValidObject()
    {
      // The owned pointer takes precedence; the weak reference's getValidPtr returns
      // WeakLink.validTarget's result.
      RoutingPreferenceManager* pResult = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
      if (pResult == null)
      {
        // Thrown rather than returning null when neither source yields a manager.
        throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIRoutingPreferenceManagerProxy.cpp", 282, @"Autodesk::Revit::Proxy::DB::RoutingPreferenceManagerProxy::getValidObject"), @"Cannot access disposed object of type RoutingPreferenceManager.");
      }
      GC.KeepAlive(this);
      return pResult;
    }

    internal unsafe global::RoutingPreferenceManager* getNativeObjectAsRoutingPreferenceManager()
    {
      return getValidObject();
    }

    #endregion

    #region Dispose methods

    protected virtual void Dispose(bool disposing)
    {
      // The false path releases only the owned object and never touches m_wpRefObject.
      if (!disposing)
      {
        ReleaseUnmanagedResources(false);
        return;
      }

      // The weak handle is disposed in finally, so it is freed even if releasing the owned manager
      // throws.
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
