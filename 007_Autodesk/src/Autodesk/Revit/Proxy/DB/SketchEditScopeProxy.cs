/*
 * Disposal path for the sketch edit scope proxy, derived from EditScopeProxy. It picks
 * ReleaseOnDispose or ReleaseOnFinalize by the flag, both reaching an empty release hook. It then
 * calls the base Dispose with the same flag inside finally.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class SketchEditScopeProxy : EditScopeProxy
    {
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Adds no cleanup here.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool disposing)
        {
            checked
            {
                if (disposing)
                {
                    try
                    {
                        ReleaseOnDispose();
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                    return;
                }
                try
                {
                    ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
