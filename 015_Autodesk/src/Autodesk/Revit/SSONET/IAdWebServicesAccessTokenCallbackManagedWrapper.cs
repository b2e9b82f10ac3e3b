/*
 * Adapts a managed IAdWebServicesAccessTokenCallback implementation to the
 * IAdWebServicesAccessTokenCallbackBase type. Each of the four callback methods forwards to the
 * stored instance and returns its result unchanged. It then calls GC.KeepAlive(this) so the
 * wrapper is not collected while the call is running.
 */
using System;
using System.Runtime;
using Autodesk.Revit.Proxy.SSONET;

namespace Autodesk.Revit.SSONET
{
  internal class IAdWebServicesAccessTokenCallbackManagedWrapper : IAdWebServicesAccessTokenCallbackBase
  {
    protected IAdWebServicesAccessTokenCallback m_managedInstance = null;
    /// <summary>
    /// Stores the instance as given, without a null check.
    /// </summary>
    internal IAdWebServicesAccessTokenCallbackManagedWrapper(IAdWebServicesAccessTokenCallback managedInstance)
    {
      m_managedInstance = managedInstance;
    }

    public virtual String GetOAuth2AccessToken()
    {
      String retVal = m_managedInstance.GetOAuth2AccessToken();
      GC.KeepAlive(this);
      return retVal;
    }

    public virtual bool IsOAuth2TokenExpired()
    {
      bool retVal = m_managedInstance.IsOAuth2TokenExpired();
      GC.KeepAlive(this);
      return retVal;
    }

    public virtual int GetOAuth2TokenExpiryDate()
    {
      int retVal = m_managedInstance.GetOAuth2TokenExpiryDate();
      GC.KeepAlive(this);
      return retVal;
    }

    public virtual bool RefreshOAuth2Token(bool waitToFinish)
    {
      bool retVal = m_managedInstance.RefreshOAuth2Token(waitToFinish);
      GC.KeepAlive(this);
      return retVal;
    }

    /// <summary>
    /// Returns the wrapped implementation, so callers can get back the original managed object from
    /// the wrapper.
    /// </summary>
    internal IAdWebServicesAccessTokenCallback getManagedIAdWebServicesAccessTokenCallback() { return m_managedInstance; }
  }
}
