/*
 * Wraps a native PathReinSpanSymbol as an IndependentTagProxy and adds a release hook that runs
 * before the base class disposes.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class PathReinSpanSymbolProxy : IndependentTagProxy
    {
        /// <summary>
        /// The pointer is cast to the base native type and passed with the ownership flag to the
        /// base constructor; this class stores nothing of its own.
        /// </summary>
        internal unsafe PathReinSpanSymbolProxy(global::PathReinSpanSymbol* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::IndependentTag*)@object, owned)
        {
        }

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty here; a subclass override can free extra resources, and receives true from Dispose
        /// and false from the finalizer.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // The finally makes base.Dispose(true) run even when the hook throws; the else
                // branch keeps the same order for finalization.
                try
                {
                    ReleaseOnDispose();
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
