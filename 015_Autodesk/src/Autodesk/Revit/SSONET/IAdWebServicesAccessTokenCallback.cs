/*
 * Contract for getting an OAuth2 access token, checking or reading its expiry, and refreshing it.
 */
using System;
using System.Runtime;

namespace Autodesk.Revit.SSONET
{
  internal interface IAdWebServicesAccessTokenCallback
  {
    String GetOAuth2AccessToken();
    bool IsOAuth2TokenExpired();
    int GetOAuth2TokenExpiryDate();
    bool RefreshOAuth2Token(bool waitToFinish);
  }
}
