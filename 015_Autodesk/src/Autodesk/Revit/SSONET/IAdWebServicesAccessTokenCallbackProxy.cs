using System;
using System.Runtime;
using Autodesk.Revit.Proxy.SSONET;

namespace Autodesk.Revit.SSONET
{
/// <summary>
/// Managed view of a native access-token callback, and the owner of that native wrapper until it is
/// disposed.
/// </summary>
internal class IAdWebServicesAccessTokenCallbackProxy : IAdWebServicesAccessTokenCallback, IDisposable
{
  private IAdWebServicesAccessTokenCallbackNativeWrapper m_proxy = null;

  internal IAdWebServicesAccessTokenCallbackProxy(object pNativeWrapper)
  {
    // The "as" cast leaves m_proxy null for any other type, so later calls must allow for a null
    // proxy.
    m_proxy = pNativeWrapper as IAdWebServicesAccessTokenCallbackNativeWrapper;
  }

  protected virtual void ReleaseUnmanagedResources(bool disposing)
  {
    if (disposing)
    {
      if (m_proxy != null)
        ((IDisposable)m_proxy).Dispose();
    }
    // Keeps this object reachable until the release is done, so it cannot be finalized partway
    // through the call.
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
