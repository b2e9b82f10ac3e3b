/*
 * Wraps a native PathReinforcement as an ElementProxy. It gives typed access to the pointer and
 * adds a disposal hook that runs before the base class's own release.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class PathReinforcementProxy : ElementProxy
    {
        /// <summary>
        /// Casts the pointer returned by the base getValidObject; the cast is sound for pointers
        /// that came in through this class's constructor, which accepts only a PathReinforcement.
        /// </summary>
        internal unsafe global::PathReinforcement* getNativeObjectAsPathReinforcement()
        {
        	return (global::PathReinforcement*)getValidObject();
        }

        internal unsafe PathReinforcementProxy(global::PathReinforcement* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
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
        /// No-op here; an override receives disposing true from Dispose and false from the
        /// finalizer.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // The hook runs first, then base.Dispose in a finally, so the base class still
                // releases its state if the hook throws.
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
