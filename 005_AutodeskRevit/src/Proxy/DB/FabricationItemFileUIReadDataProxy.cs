/*
 * Keeps a native FabricationItemFileUIReadData address in the APIObjectProxy base as a long, with
 * an owned flag that is false for the one-argument constructor and caller-chosen for the other.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::FabricationItemFileUIReadData (native).
  /// </summary>
  internal class FabricationItemFileUIReadDataProxy : Autodesk.Revit.Proxy.DB.APIObjectProxy
  {
    internal unsafe FabricationItemFileUIReadDataProxy(global::FabricationItemFileUIReadData* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long) @object, owned)
    {
    }

    internal unsafe FabricationItemFileUIReadDataProxy(global::FabricationItemFileUIReadData* @object) : base((long) @object, false)
    {
    }
  }
}
