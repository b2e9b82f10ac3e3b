/*
 * Wraps a native RebarHookType as an ElementTypeProxy. It gives typed access to the pointer and
 * adds an overridable release hook that runs before the base class disposes.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class RebarHookTypeProxy : ElementTypeProxy
    {
        /// <summary>
        /// Casts the pointer from the base getValidObject; the cast is sound for pointers that came
        /// in through this class's constructor, which accepts only a RebarHookType.
        /// </summary>
        internal unsafe global::RebarHookType* getNativeObjectAsRebarHookType()
        {
        	return (global::RebarHookType*)getValidObject();
        }

        internal unsafe RebarHookTypeProxy(global::RebarHookType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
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
        /// Empty by default; an override receives true from Dispose and false from the finalizer.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // The hook runs before base.Dispose, and the finally guarantees the base class still
            // disposes if the hook throws.
            if (A_0)
            {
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
