/*
 * Sits between HVACLoadBuildingTypeProxy, HVACLoadSpaceTypeProxy and ElementProxy as a disposal
 * layer: it calls its own release step, then ElementProxy's Dispose with the same flag.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis;


internal partial class HVACLoadTypeProxy : ElementProxy
{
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
                // In finally so ElementProxy always gets its turn to release.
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
