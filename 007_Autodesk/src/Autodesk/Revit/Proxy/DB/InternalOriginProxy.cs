/*
 * Chains disposal for the internal origin element proxy: ReleaseUnmanagedResources runs first,
 * then ElementProxy's Dispose with the unchanged flag.
 */
namespace Autodesk.Revit.Proxy.DB;


internal partial class InternalOriginProxy : ElementProxy
{
    /// <summary>
    /// Empty, so nothing of this class's own is released here.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                ReleaseUnmanagedResources(disposing: true);
            }
            finally
            {
                // Reached even if the release above throws, so ElementProxy still frees its state.
                base.Dispose(true);
            }
        }
        else
        {
            try
            {
                ReleaseUnmanagedResources(disposing: false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
