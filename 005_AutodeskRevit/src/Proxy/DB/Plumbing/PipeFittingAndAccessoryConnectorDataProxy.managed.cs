/*
 * Managed proxy for native PipeFittingAndAccessoryConnectorData. Depending on the owned flag, the
 * native object is either kept in m_pOwnedObject, which the proxy destroys when released, or
 * linked weakly through m_wpRefObject, which it never destroys. getValidObject and IsValidObject
 * check the owned pointer first and fall back to the weak link. Dispose(true) destroys any owned
 * object and then frees the weak handle; Dispose(false) does only the first.
 */
using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.Proxy.Exceptions;


namespace Autodesk.Revit.Proxy.DB.Plumbing
{
  internal partial class PipeFittingAndAccessoryConnectorDataProxy: System.IDisposable
  {
    internal unsafe PipeFittingAndAccessoryConnectorDataProxy(global::PipeFittingAndAccessoryConnectorData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.PipeFittingConnectorWeakReference();
      // For example, owned=false leaves m_pOwnedObject null, so Dispose later just frees the weak
      // handle and the native object survives.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    #region data members

    protected readonly Autodesk.Revit.PipeFittingConnectorWeakReference m_wpRefObject;
    protected unsafe PipeFittingAndAccessoryConnectorData* m_pOwnedObject;

    #endregion

    #region Constructors


	#endregion


    #region Destructors

    /// <summary>
    /// A proxy that owns nothing returns without action. With disposing true the object is
    /// destroyed and deleted at once. With false, it goes to the discarded-objects hospice when a
    /// hospice owner exists. Otherwise it is destroyed only if canDeleteUnmanagedObjects allows,
    /// and if not it is left alone. In every non-null case the field is nulled, so a repeat call
    /// does nothing.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      PipeFittingAndAccessoryConnectorData* ppSelfNative = m_pOwnedObject;
      if (ppSelfNative != null)
      {
        if (disposing)
        {
          PipeFittingAndAccessoryConnectorData* ppSelf = ppSelfNative;
          Module1.TryDestroyUnmanagedPipeFittingAndAccessoryConnectorData(ppSelf);
          Module1.delete(ppSelf, 208);
        }
        else
        {
          if (Module1.getHospiceOwner() != null)
          {
            DiscardedObjectsHospice* pHospice = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            ppSelfNative = m_pOwnedObject;
            Module1.DiscardedObjectsHospice_AddObject(pHospice, ppSelfNative);
          }
          else if (Module1.canDeleteUnmanagedObjects())
          {
            ppSelfNative = m_pOwnedObject;
            PipeFittingAndAccessoryConnectorData* pObject = ppSelfNative;
            // Re-checks the freshly re-read field before destroying.
            if (pObject != null) 	
	          {	
              Module1.TryDestroyUnmanagedPipeFittingAndAccessoryConnectorData(pObject);
              Module1.delete(pObject, 208);
	          }
          }
        }

        // Nulled even when the object went to the hospice, since it no longer belongs to this
        // proxy.
        m_pOwnedObject = (PipeFittingAndAccessoryConnectorData*)0;
      }
    }
    #endregion

    #region validity functions


    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool booleanResult;
        if (m_pOwnedObject != null)
        {
          booleanResult = true;
        }
        else
        {
          // Owned objects count as valid outright; weak ones only while the link holds.
          booleanResult = m_wpRefObject.isValid();
        }
        GC.KeepAlive(this);
        return booleanResult;
      }
    }


    #endregion

    #region get methods

	/// <returns>pointer</returns>
	/// <exception cref="InvalidObjectExceptionProxy">Thrown when the managed address to which this method is called
	/// is not a valid object.</exception>
	protected unsafe PipeFittingAndAccessoryConnectorData* getValidObject()
	{
		PipeFittingAndAccessoryConnectorData* pProxyObjectAddr;
		PipeFittingAndAccessoryConnectorData* pOwnedObject = m_pOwnedObject;
		if (pOwnedObject != null)
		{
			pProxyObjectAddr = pOwnedObject;
		}
		else
		{
			// Only reached when nothing is owned; the weak reference validates its handle and
			// target before returning.
			pProxyObjectAddr = m_wpRefObject.getValidPtr();
		}
		if (pProxyObjectAddr == null)
		{
			// Thrown when neither source yields an object.
			throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIPipeFittingAndAccessoryConnectorDataProxy.cpp", (int)(287), @"Autodesk::Revit::Proxy::DB::Plumbing::PipeFittingAndAccessoryConnectorDataProxy::getValidObject"), @"Cannot access disposed object of type PipeFittingAndAccessoryConnectorData.");
		}
		GC.KeepAlive(this);
		return pProxyObjectAddr;
	}

    internal unsafe global::PipeFittingAndAccessoryConnectorData* getNativeObjectAsPipeFittingAndAccessoryConnectorData()
    {
      return getValidObject();
    }

	#endregion


    #region Dispose methods

    /// <summary>
    /// The weak handle is disposed in finally, so it is freed even if destroying the owned object
    /// throws. The false branch touches only the owned object.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          ((System.IDisposable)m_wpRefObject).Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      // Suppression follows the full release, so the release is not repeated by finalization.
      GC.KeepAlive(this);
    }
    #endregion

    #region ------- Special properties -------
    #endregion
  }
}
