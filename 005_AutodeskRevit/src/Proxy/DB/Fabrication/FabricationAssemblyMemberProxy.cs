/*
 * Keeps a native FabricationAssemblyMember address in the APIObjectProxy base as a long, with an
 * owned flag that the one-argument constructor sets to false and the other takes from the caller.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Fabrication
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::Fabrication::FabricationAssemblyMember (native).
  /// </summary>
  internal class FabricationAssemblyMemberProxy : Autodesk.Revit.Proxy.DB.APIObjectProxy
  {
    internal unsafe FabricationAssemblyMemberProxy(global::FabricationAssemblyMember* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long) @object, owned)
    {
    }

    internal unsafe FabricationAssemblyMemberProxy(global::FabricationAssemblyMember* @object) : base((long) @object, false)
    {
    }
  }
}
