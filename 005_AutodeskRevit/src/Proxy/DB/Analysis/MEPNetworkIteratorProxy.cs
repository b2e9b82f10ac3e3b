/*
 * Managed proxy for a native MEPNetworkIterator that either owns the object through m_pOwnedObject
 * or refers to it through the weak reference m_wpRefObject. getValidObject prefers the owned
 * pointer, falls back to resolving the weak reference, and throws InvalidObjectExceptionProxy if
 * the result is null. IsValidObject answers the same question without throwing. Disposal releases
 * the owned native object first and then, on the explicit path only, the weak reference.
 */
using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.Proxy.Exceptions;



namespace Autodesk.Revit.Proxy.DB.Analysis
{
  internal class MEPNetworkIteratorProxy: System.IDisposable
  {
    #region data members

    protected readonly Autodesk.Revit.MEPNetworkIteratorWeakReference m_wpRefObject;
    protected unsafe MEPNetworkIterator* m_pOwnedObject;

    #endregion

    #region Constructors


	#endregion


    #region Destructors

    /// <summary>
    /// When disposing is true, the owned iterator is destroyed and freed at once. When it is false,
    /// the iterator is handed to the discarded-objects hospice if a hospice owner exists. Failing
    /// that, it is deleted only if canDeleteUnmanagedObjects allows, and otherwise left in place.
    /// Any non-null pointer is then nulled, so a second call does nothing.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      MEPNetworkIterator* ppSelfNative = m_pOwnedObject;
      if (ppSelfNative != null)
      {
        if (disposing)
        {
          MEPNetworkIterator* ppSelf = ppSelfNative;
          Module1.DestroyMEPNetworkIterator(ppSelf);
          Module1.delete(ppSelf, 192);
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
            MEPNetworkIterator* pObject = ppSelfNative;
            // The field is re-read here, so null is checked again before destroying.
            if (pObject != null) 	
	          {	
              Module1.DestroyMEPNetworkIterator(pObject);
              Module1.delete(pObject, 192);
	          }
          }
        }

        m_pOwnedObject = (MEPNetworkIterator*)0;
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
          // Not owned, so validity is whether the weak link is still live.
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
	protected unsafe MEPNetworkIterator* getValidObject()
	{
		MEPNetworkIterator* pProxyObjectAddr;
		MEPNetworkIterator* pOwnedObject = m_pOwnedObject;
		if (pOwnedObject != null)
		{
			pProxyObjectAddr = pOwnedObject;
		}
		else
		{
			pProxyObjectAddr = m_wpRefObject.getValidPtr();
		}
		if (pProxyObjectAddr == null)
		{
			// Reached when neither the owned pointer nor the weak reference yields an object.
			throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIMEPNetworkIteratorProxy.cpp", (int)(361), @"Autodesk::Revit::Proxy::DB::Analysis::MEPNetworkIteratorProxy::getValidObject"), @"Cannot access disposed object of type MEPNetworkIterator.");
		}
		GC.KeepAlive(this);
		return pProxyObjectAddr;
	}

    internal unsafe global::MEPNetworkIterator* getNativeObjectAsMEPNetworkIterator()
    {
      return getValidObject();
    }

	#endregion


    #region Dispose methods

    /// <summary>
    /// The weak reference is disposed in finally so it is released even if destroying the owned
    /// object throws. The false path touches only the owned object, not m_wpRefObject.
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
      // Suppressed only after the full release, so the release is not repeated by finalization;
      // KeepAlive holds this until then.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
    #endregion

    #region ------- Special properties -------
    #endregion
  }
}
