/*
 * Exposes a native wrapper object as a managed IAdWebServicesAccessTokenCallback, the reverse of
 * the managed wrapper. Each interface method forwards to the stored
 * IAdWebServicesAccessTokenCallbackNativeWrapper, returns its value and keeps this proxy alive
 * until the call returns. Dispose(true) reaches ReleaseUnmanagedResources, which disposes the
 * native wrapper, and finalization is then suppressed.
 */
using System;
using System.Runtime;
using Autodesk.Revit.Proxy.SSONET;

namespace Autodesk.Revit.SSONET
{
internal class IAdWebServicesAccessTokenCallbackProxy : IAdWebServicesAccessTokenCallback, IDisposable
{
  private IAdWebServicesAccessTokenCallbackNativeWrapper m_proxy = null;

  /// <summary>
  /// Casts with as, so an argument that is not an IAdWebServicesAccessTokenCallbackNativeWrapper
  /// leaves m_proxy null.
  /// </summary>
  internal IAdWebServicesAccessTokenCallbackProxy(object pNativeWrapper)
  {
    m_proxy = pNativeWrapper as IAdWebServicesAccessTokenCallbackNativeWrapper;
  }

  public virtual String GetOAuth2AccessToken()
  {
    String retVal = m_proxy.GetOAuth2AccessToken();
    GC.KeepAlive(this);
    return retVal;
  }

  public virtual bool IsOAuth2TokenExpired()
  {
    bool retVal = m_proxy.IsOAuth2TokenExpired();
    GC.KeepAlive(this);
    return retVal;
  }

  public virtual int GetOAuth2TokenExpiryDate()
  {
    int retVal = m_proxy.GetOAuth2TokenExpiryDate();
    GC.KeepAlive(this);
    return retVal;
  }

  public virtual bool RefreshOAuth2Token(bool waitToFinish)
  {
    bool retVal = m_proxy.RefreshOAuth2Token(waitToFinish);
    GC.KeepAlive(this);
    return retVal;
  }

  protected virtual void ReleaseUnmanagedResources(bool disposing)
  {
    if (disposing)
    {
      // Runs only on the disposing path. The null check lets a proxy built from a non-matching
      // object still be disposed.
      if (m_proxy != null)
        ((IDisposable)m_proxy).Dispose();
    }
    GC.KeepAlive(this);
  }

  internal IAdWebServicesAccessTokenCallbackNativeWrapper getProxy()
  {
    return m_proxy;
  }

  internal IAdWebServicesAccessTokenCallbackNativeWrapper getProxyAsIAdWebServicesAccessTokenCallbackBase()
  {
    return m_proxy;
  }
#region IDisposable Members

  protected virtual void Dispose(bool disposing)
  {
      ReleaseUnmanagedResources(disposing);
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
