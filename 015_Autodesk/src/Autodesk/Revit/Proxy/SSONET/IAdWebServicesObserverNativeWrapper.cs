/*
 * Passes session notices (login, logout, token refresh, server change) and the identity query to a
 * native observer behind the common observer interface. Each method forwards the held pointer to a
 * Module1 export. Dispose deletes the native observer once.
 */
using System;

namespace Autodesk.Revit.Proxy.SSONET
{
  /// <summary>
  /// Forwards session notices to a native observer, which it owns and deletes when disposed.
  /// </summary>
  internal class IAdWebServicesObserverNativeWrapper : IAdWebServicesObserverBase, IDisposable
  {
    private unsafe global::AdWebServicesAccess.IAdWebServicesObserver* m_pNative;

    internal unsafe IAdWebServicesObserverNativeWrapper(global::AdWebServicesAccess.IAdWebServicesObserver* pNative)
    {
      m_pNative = pNative;
    }

    public virtual unsafe Guid GetId()
    {
      GUIDvalue id;
      // The native side fills id in place through its address.
      global::Module1.AdWebServicesAccess_IAdWebServicesObserver_GetId(m_pNative, &id);
      // Reads the native identifier's bytes as a Guid, so GUIDvalue must have the same
      // sixteen-byte layout.
      Guid retVal = *(Guid*)(&id);
      GC.KeepAlive(this);
      return retVal;
    }

    public virtual unsafe void LoggedIn()
    {
      global::Module1.AdWebServicesAccess_IAdWebServicesObserver_LoggedIn(m_pNative);
      GC.KeepAlive(this);
    }

    public virtual unsafe void LoggedOut()
    {
      global::Module1.AdWebServicesAccess_IAdWebServicesObserver_LoggedOut(m_pNative);
      GC.KeepAlive(this);
    }

    public virtual unsafe void TokenRefreshed()
    {
      global::Module1.AdWebServicesAccess_IAdWebServicesObserver_TokenRefreshed(m_pNative);
      GC.KeepAlive(this);
    }

    public virtual unsafe void ServerChanged()
    {
      global::Module1.AdWebServicesAccess_IAdWebServicesObserver_ServerChanged(m_pNative);
      GC.KeepAlive(this);
    }

    public unsafe void Dispose()
    {
      if (m_pNative != null)
      {
        global::Module1.AdWebServicesAccess_IAdWebServicesObserver_delete(m_pNative);
        // Nulling the pointer stops a repeated Dispose from deleting the observer again.
        m_pNative = null;
      }
      GC.KeepAlive(this);
    }
  }
}
