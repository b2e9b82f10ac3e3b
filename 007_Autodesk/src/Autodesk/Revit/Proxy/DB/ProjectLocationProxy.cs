/*
 * Wraps a native GeoLocation as an InstanceProxy. Both constructors take a GeoLocation pointer and
 * pass it to the base cast as an Instance, and disposal runs an empty release step before the
 * base's.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for ProjectLocation.
    /// </summary>
    internal class ProjectLocationProxy : InstanceProxy
    {
      /// <summary>
      /// _owned is forwarded unchanged along with the cast pointer.
      /// </summary>
      internal unsafe ProjectLocationProxy(global::GeoLocation* _object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool _owned)
        :
        base((global::Instance*)_object, _owned)
      {
      }

      internal unsafe ProjectLocationProxy(global::GeoLocation* _object)
        :
        base((global::Instance*)_object)
      {
      }

      /// <summary>
      /// Empty, so disposal releases only what InstanceProxy releases.
      /// </summary>
      internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
      }

      /// <summary>
      /// base.Dispose sits in a finally, so it runs even if the hook throws.
      /// </summary>
      protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
      {
        if (A_0)
        {
          try
          {
            ReleaseUnmanagedResources(true);
          }
          finally
          {
            base.Dispose(true);
          }
        }
        else
        {
          try
          {
            ReleaseUnmanagedResources(false);
          }
          finally
          {
            base.Dispose(false);
          }
        }
      }
    }
}
