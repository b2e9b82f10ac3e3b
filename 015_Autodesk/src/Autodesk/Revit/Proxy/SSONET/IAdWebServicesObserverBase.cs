using System;

namespace Autodesk.Revit.Proxy.SSONET
{
  /// <summary>
  /// The session observer as the proxy layer sees it, whether it wraps a managed observer or a
  /// native one.
  /// </summary>
  internal interface IAdWebServicesObserverBase : ProxyInterfaceBase
  {
    Guid GetId();
    void LoggedIn();
    void LoggedOut();
    void TokenRefreshed();
    void ServerChanged();
  }
}
