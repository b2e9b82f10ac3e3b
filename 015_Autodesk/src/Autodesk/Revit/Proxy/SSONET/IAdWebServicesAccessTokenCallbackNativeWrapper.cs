/*
 * Wraps a native access-token callback so the proxy layer can read, check and refresh OAuth2
 * tokens through the common callback interface. Each query passes the held pointer to a Module1
 * export and returns the native result. Dispose deletes the native object once and clears the
 * pointer.
 */
using System;

namespace Autodesk.Revit.Proxy.SSONET
{
  /// <summary>
  /// Forwards token queries to a native access-token callback, which it owns and deletes when
  /// disposed.
  /// </summary>
  internal class IAdWebServicesAccessTokenCallbackNativeWrapper : IAdWebServicesAccessTokenCallbackBase, IDisposable
  {
    /// <summary>
    /// Owned by this wrapper; null once it has been disposed.
    /// </summary>
    private unsafe global::AdWebServicesAccess.IAdWebServicesAccessTokenCallback* m_pNative;

    internal unsafe IAdWebServicesAccessTokenCallbackNativeWrapper(global::AdWebServicesAccess.IAdWebServicesAccessTokenCallback* pNative)
    {
      m_pNative = pNative;
    }

    public virtual unsafe String GetOAuth2AccessToken()
    {
      // Copies the native characters, up to the terminating null, into a managed string.
      String retVal = new String(global::Module1.AdWebServicesAccess_IAdWebServicesAccessTokenCallback_GetOAuth2AccessToken(m_pNative));
      // Keeps the wrapper reachable until the native call has returned.
      GC.KeepAlive(this);
      return retVal;
    }

    public virtual unsafe bool IsOAuth2TokenExpired()
    {
      bool retVal = global::Module1.AdWebServicesAccess_IAdWebServicesAccessTokenCallback_IsOAuth2TokenExpired(m_pNative);
      GC.KeepAlive(this);
      return retVal;
    }

    public virtual unsafe int GetOAuth2TokenExpiryDate()
    {
      int retVal = global::Module1.AdWebServicesAccess_IAdWebServicesAccessTokenCallback_GetOAuth2TokenExpiryDate(m_pNative);
      GC.KeepAlive(this);
      return retVal;
    }

    public virtual unsafe bool RefreshOAuth2Token(bool waitToFinish)
    {
      bool retVal = global::Module1.AdWebServicesAccess_IAdWebServicesAccessTokenCallback_RefreshOAuth2Token(m_pNative, waitToFinish);
      GC.KeepAlive(this);
      return retVal;
    }

    public unsafe void Dispose()
    {
      if (m_pNative != null)
      {
        global::Module1.AdWebServicesAccess_IAdWebServicesAccessTokenCallback_delete(m_pNative);
        // Clearing the pointer makes a second Dispose do nothing instead of deleting twice.
        m_pNative = null;
      }
      GC.KeepAlive(this);
    }
  }
}
