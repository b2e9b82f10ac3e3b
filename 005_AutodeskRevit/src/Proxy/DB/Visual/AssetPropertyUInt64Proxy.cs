using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Visual
{
  /// <summary>
  /// Proxy for a native unsigned 64-bit asset property.
  /// </summary>
  internal class AssetPropertyUInt64Proxy : APIObjectProxy
  {
    internal unsafe AssetPropertyUInt64Proxy(APropertyULonglong* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pObject, owned)
    {
    }

    internal unsafe AssetPropertyUInt64Proxy(APropertyULonglong* pObject) : base((long)pObject, false)
    {
    }
  }
}
