/*
 * Keeps a native RoutingPreferenceRule address in the APIObjectProxy base with an owned flag,
 * false for the one-argument constructor. getNativeObjectAsRoutingPreferenceRule casts the
 * getValidObject result back to the typed native pointer.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::RoutingPreferenceRule (native).
  /// </summary>
  internal class RoutingPreferenceRuleProxy : Autodesk.Revit.Proxy.DB.APIObjectProxy
  {
    internal unsafe RoutingPreferenceRuleProxy(global::RoutingPreferenceRule* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long) @object, owned)
    {
    }

    internal unsafe RoutingPreferenceRuleProxy(global::RoutingPreferenceRule* @object) : base((long) @object, false)
    {
    }

    internal unsafe global::RoutingPreferenceRule* getNativeObjectAsRoutingPreferenceRule()
    {
      return (global::RoutingPreferenceRule*) getValidObject();
    }
  }
}
