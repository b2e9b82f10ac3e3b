/*
 * Public callbacks for login, logout, token refresh and server change, identified by a Guid.
 */
using System;
using System.Runtime;

namespace Autodesk.Revit.SSONET
{
  public interface IAdWebServicesObserver
  {
    Guid GetId();
    void LoggedIn();
    void LoggedOut();
    void TokenRefreshed();
    void ServerChanged();
  }
}
