/*
 * Wraps a native FabricationAncillary pointer in the APIObjectProxy base by passing its address as
 * a long; the one-argument constructor passes false for owned.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Fabrication
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::Fabrication::FabricationAncillary (native).
  /// </summary>
  internal class FabricationAncillaryProxy : Autodesk.Revit.Proxy.DB.APIObjectProxy
  {
    internal unsafe FabricationAncillaryProxy(global::FabricationAncillary* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long) @object, owned)
    {
    }

    internal unsafe FabricationAncillaryProxy(global::FabricationAncillary* @object) : base((long) @object, false)
    {
    }
  }
}
