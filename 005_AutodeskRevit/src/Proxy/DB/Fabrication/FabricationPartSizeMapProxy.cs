/*
 * Keeps a native FabricationPartSizeMap address in the APIObjectProxy base with an owned flag,
 * false for the one-argument constructor. getNativeObjectAsFabricationPartSizeMap casts the base's
 * getValidObject result back to the typed native pointer.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Fabrication
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::Fabrication::FabricationPartSizeMap (native).
  /// </summary>
  internal class FabricationPartSizeMapProxy : Autodesk.Revit.Proxy.DB.APIObjectProxy
  {
    internal unsafe FabricationPartSizeMapProxy(global::FabricationPartSizeMap* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long) @object, owned)
    {
    }

    internal unsafe FabricationPartSizeMapProxy(global::FabricationPartSizeMap* @object) : base((long) @object, false)
    {
    }

    internal unsafe global::FabricationPartSizeMap* getNativeObjectAsFabricationPartSizeMap()
    {
      return (global::FabricationPartSizeMap*) getValidObject();
    }
  }
}
