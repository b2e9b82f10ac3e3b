/*
 * Adds to SpanDirectionSymbolProxy a Dispose override that calls its own release hook first and
 * then IndependentTagProxy disposal, on both the explicit and the finalizer path.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class SpanDirectionSymbolProxy : IndependentTagProxy
    {

        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                try {

                    ReleaseUnmanagedResources(true);
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanagedResources(false);
                } finally {
                    base.Dispose(false);
                }
            }
        }

        /// <summary>
        /// Empty here; the try/finally in Dispose makes base disposal run even if this hook throws.
        /// </summary>
        virtual internal void ReleaseUnmanagedResources(bool disposing)
        {
        }
    }

}
