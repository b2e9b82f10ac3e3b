/*
 * Wraps a proxy object behind a disposable public class. The internal constructor casts its
 * argument with as, so an argument of any other type leaves the wrapper holding null. Dispose runs
 * Dispose(true), which reaches ReleaseUnmanagedResources to dispose the proxy, and then suppresses
 * finalization. Members end with GC.KeepAlive(this) so the wrapper stays reachable until the proxy
 * work before that call has finished.
 */
using System;
using System.Runtime;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit
{
public class AdWebServicesBase : IDisposable
{
  internal Autodesk.Revit.Proxy.AdWebServicesBaseProxy m_proxy = null;

  internal AdWebServicesBase(object proxy)
  {
    m_proxy = proxy as Autodesk.Revit.Proxy.AdWebServicesBaseProxy;
  }

  private protected Autodesk.Revit.Proxy.AdWebServicesBaseProxy GetProxy()
  {
    return m_proxy;
  }

  private protected void SetProxy(Autodesk.Revit.Proxy.AdWebServicesBaseProxy proxy)
  {
    m_proxy = proxy;
  }

  protected virtual void ReleaseUnmanagedResources(bool disposing)
  {
    if (disposing)
    {
      if (m_proxy != null)
        ((IDisposable)m_proxy).Dispose();
    }
    GC.KeepAlive(this);
  }

  public bool IsValidObject
  {
    get
    {
      bool retVal = m_proxy.IsValidObject;
      GC.KeepAlive(this);
      return retVal;
    }
  }

  internal Autodesk.Revit.Proxy.AdWebServicesBaseProxy getProxy()
  {
    return m_proxy;
  }

  internal Autodesk.Revit.Proxy.AdWebServicesBaseProxy getProxyAsAdWebServicesBaseProxy()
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
