/*
 * Wraps a native Grid as a DatumPlaneProxy. Both constructors cast the Grid pointer to DatumPlane
 * for the base, and disposal runs this class's release hook before the base release.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for Grid.
    /// </summary>
    internal partial class GridProxy : DatumPlaneProxy
    {
      internal unsafe GridProxy(global::Grid* _object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool _owned)
        :
        base((global::DatumPlane*)_object, _owned)
      {
      }

      internal unsafe GridProxy(global::Grid* _object)
        :
        base((global::DatumPlane*)_object)
      {
      }

      /// <summary>
      /// Empty, so disposing a GridProxy releases only what DatumPlaneProxy releases.
      /// </summary>
      internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
      }

      /// <summary>
      /// base.Dispose sits in a finally, so the DatumPlane part is released even if the hook
      /// throws; A_0 is passed through unchanged.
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
