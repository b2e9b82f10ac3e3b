using System;

namespace Autodesk.Revit.Proxy.SSONET
{
  /// <summary>
  /// The access-token callback as the proxy layer sees it, whether it wraps a managed callback or
  /// a native one.
  /// </summary>
  internal interface IAdWebServicesAccessTokenCallbackBase : ProxyInterfaceBase
  {
    String GetOAuth2AccessToken();
    bool IsOAuth2TokenExpired();
    int GetOAuth2TokenExpiryDate();
    bool RefreshOAuth2Token(bool waitToFinish);
  }
}
