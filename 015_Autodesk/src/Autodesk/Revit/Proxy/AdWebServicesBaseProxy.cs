using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy
{
  /// <summary>
  /// Proxy of a native web-services object: owns it or borrows it, as the core proxy does.
  /// </summary>
  internal class AdWebServicesBaseProxy : Autodesk.Revit.Proxy.DB.APIObjectProxy
  {
    internal unsafe AdWebServicesBaseProxy(global::AdWebServicesAccess.AdWebServicesBase* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pObject, owned)
    {
    }
  }
}
