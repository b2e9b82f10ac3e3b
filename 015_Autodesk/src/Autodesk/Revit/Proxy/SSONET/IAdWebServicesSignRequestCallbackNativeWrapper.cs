/*
 * Holds a native sign-request callback only so that it can be released. Dispose deletes it once
 * and clears the pointer.
 */
using System;

namespace Autodesk.Revit.Proxy.SSONET
{
  /// <summary>
  /// Holds a native sign-request callback, which it owns and deletes when disposed.
  /// </summary>
  internal class IAdWebServicesSignRequestCallbackNativeWrapper : IAdWebServicesSignRequestCallbackBase, IDisposable
  {
    private unsafe global::AdWebServicesAccess.IAdWebServicesSignRequestCallback* m_pNative;

    internal unsafe IAdWebServicesSignRequestCallbackNativeWrapper(global::AdWebServicesAccess.IAdWebServicesSignRequestCallback* pNative)
    {
      m_pNative = pNative;
    }

    public unsafe void Dispose()
    {
      if (m_pNative != null)
      {
        global::Module1.AdWebServicesAccess_IAdWebServicesSignRequestCallback_delete(m_pNative);
        // A second Dispose sees null and skips the delete.
        m_pNative = null;
      }
      GC.KeepAlive(this);
    }
  }
}
