using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
    /// <summary>
    /// The proxy class of DuctTypeProxy.
    /// </summary>
    internal class DuctTypeProxy : MEPCurveTypeProxy
    {
        /// <summary>
        /// Constructor to create a new managed instance along with its own instance of native object.
        /// </summary>
        /// <param name="object">The native object to be owned by the new instance.</param>
        /// <param name="owned">Pass true to give the ownership of the native object to the created instance, or false to create a new instance referring to input native object.</param>
        internal unsafe DuctTypeProxy(global::AbsDuctType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
            : base((global::AbsCurveType*)@object, owned)
        {
        }

        /// <summary>
        /// Constructor to create a new managed instance referring to input native object.
        /// </summary>
        /// <param name="object">The referred native object, not owned by the created instance.</param>
        internal unsafe DuctTypeProxy(global::AbsDuctType* @object)
            : base((global::AbsCurveType*)@object)
        {
        }

        /// <summary>
        /// Release unmanaged resources.
        /// </summary>
        /// <param name="disposing">Indicates whether it is called by Dispose() or Finalize().</param>
        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// The derived release always runs before the base class disposes, and the finally ensures
        /// the base runs even if the derived release throws.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                // On the finalizer path the same order holds, with false passed so no other
                // managed objects are touched.
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }
    }
}
