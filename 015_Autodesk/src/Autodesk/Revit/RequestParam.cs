/*
 * Pairs a name and a value in a disposable object backed by a proxy. The public constructor gets
 * its proxy from Module1.AdWebServicesAccess_RequestParam_new. The internal constructor adopts an
 * existing object and keeps null if that object is not a RequestParamProxy. Dispose(true) reaches
 * ReleaseUnmanagedResources, which disposes the proxy only when disposing is true and a proxy
 * exists. Finalization is then suppressed, and GC.KeepAlive keeps the wrapper alive until each
 * step has finished.
 */
using System;
using System.Runtime;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit
{
public class RequestParam : IDisposable
{
  internal Autodesk.Revit.Proxy.RequestParamProxy m_proxy = null;

  internal RequestParam(object proxy)
  {
    m_proxy = proxy as Autodesk.Revit.Proxy.RequestParamProxy;
  }

  public RequestParam(String strName, String strValue)
  {
    m_proxy = Module1.AdWebServicesAccess_RequestParam_new(strName, strValue);
    GC.KeepAlive(this);
  }

  private protected Autodesk.Revit.Proxy.RequestParamProxy GetProxy()
  {
    return m_proxy;
  }

  private protected void SetProxy(Autodesk.Revit.Proxy.RequestParamProxy proxy)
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

  internal Autodesk.Revit.Proxy.RequestParamProxy getProxy()
  {
    return m_proxy;
  }

  internal Autodesk.Revit.Proxy.RequestParamProxy getProxyAsRequestParamProxy()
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
