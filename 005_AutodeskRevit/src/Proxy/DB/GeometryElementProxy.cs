/*
 * Wraps a native GeometryElement address in the APIObjectProxy base as a long; the one-argument
 * constructor passes false for owned.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::GeometryElement (native).
  /// </summary>
  internal class GeometryElementProxy : Autodesk.Revit.Proxy.DB.APIObjectProxy
  {
    internal unsafe GeometryElementProxy(global::GeometryElement* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long) @object, owned)
    {
    }

    internal unsafe GeometryElementProxy(global::GeometryElement* @object) : base((long) @object, false)
    {
    }
  }
}
