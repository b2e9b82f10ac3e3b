/*
 * Layers a disposal step over ElementProxy: Dispose(bool) runs this class's
 * ReleaseUnmanagedResources first and then the base Dispose with the same flag.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis;


internal partial class BuildingOperatingYearScheduleProxy : ElementProxy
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
