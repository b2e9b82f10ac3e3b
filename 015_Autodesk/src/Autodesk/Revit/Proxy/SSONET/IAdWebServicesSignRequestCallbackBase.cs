namespace Autodesk.Revit.Proxy.SSONET
{
  /// <summary>
  /// The sign-request callback as the proxy layer sees it, whether it wraps a managed callback or
  /// a native one.
  /// </summary>
  internal interface IAdWebServicesSignRequestCallbackBase : ProxyInterfaceBase
  {
  }
}
