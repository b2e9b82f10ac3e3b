using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// The proxy class of AnalyticalPowerDistributableNodeData.
    /// </summary>
    internal class AnalyticalPowerDistributableNodeDataProxy : AnalyticalDistributionNodePropertyDataProxy
    {
        /// <summary>
        /// Constructor to create a new managed instance along with its own instance of native object.
        /// </summary>
        /// <param name="object">The native object to be owned by the new instance.</param>
        /// <param name="owned">Pass true to give the ownership of the native object to the created instance, or false to create a new instance referring to input native object.</param>
        internal unsafe AnalyticalPowerDistributableNodeDataProxy(global::AnalyticalPowerDistributableNodeData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
            : base((global::AnalyticalDistributionNodePropertyData*)@object, owned)
        {
        }

        /// <summary>
        /// Constructor to create a new managed instance referring to input native object.
        /// </summary>
        /// <param name="object">The referred native object, not owned by the created instance.</param>
        internal unsafe AnalyticalPowerDistributableNodeDataProxy(global::AnalyticalPowerDistributableNodeData* @object)
            : base((global::AnalyticalDistributionNodePropertyData*)@object)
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
        /// Derived cleanup runs first and the base class runs last in a finally, so the base still
        /// releases its native object and weak pointer if this step throws.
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
                    // The base class receives the same disposing flag, so the owned-object and
                    // weak pointer rules there apply unchanged.
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path the base is still reached through the finally, passing
                // false so it avoids other managed objects.
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
