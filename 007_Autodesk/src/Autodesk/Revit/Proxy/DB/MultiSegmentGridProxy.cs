/*
 * Chains disposal of a MultiSegmentGrid proxy to ElementProxy: its own release hook runs first,
 * then the base Dispose with the same flag.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for MultiSegmentGrid.
    /// </summary>
    internal partial class MultiSegmentGridProxy : ElementProxy
    {
      /// <summary>
      /// Empty, so disposal does only what ElementProxy does.
      /// </summary>
      internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
      }

      /// <summary>
      /// The finally keeps the base release running even if the hook throws.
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
