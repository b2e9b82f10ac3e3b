/*
 * Adds to ElementProxy a release step that owns nothing native: ReleaseUnmanagedResources ignores
 * its flag. Dispose(bool) runs the matching release wrapper before handing the same flag on to
 * ElementProxy's Dispose.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal partial class RouteAnalysisSettingsProxy : ElementProxy
    {
        private void ReleaseFromDispose()
        {
            ReleaseUnmanagedResources(disposing: true);
        }

        private void ReleaseFromFinalizer()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            _ = disposing;
        }

        /// <summary>
        /// The base call sits in finally, so ElementProxy's cleanup still runs when an override of
        /// ReleaseUnmanagedResources throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    ReleaseFromDispose();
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
                    ReleaseFromFinalizer();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
