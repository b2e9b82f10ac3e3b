using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy
{
  /// <summary>
  /// Proxy of a native request parameter. An owned parameter is destroyed, which frees its copied
  /// name and value, before the base frees its block.
  /// </summary>
  internal class RequestParamProxy : Autodesk.Revit.Proxy.DB.APIObjectProxy
  {
    internal unsafe RequestParamProxy(global::AdWebServicesAccess.RequestParam* pParam, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pParam, owned)
    {
    }

    public override unsafe void ReleaseUnmanagedResources()
    {
      if (m_pOwnedObject != null)
      {
        global::Module1.AdWebServicesAccess_RequestParam_dtor((global::AdWebServicesAccess.RequestParam*)m_pOwnedObject);
      }
      base.ReleaseUnmanagedResources();
    }
  }
}
