/*
 * Wraps a native AnalyticalBusData by passing it to the base proxy, cast to
 * AnalyticalPowerDistributableNodeData; the base keeps either the owned pointer or the weak link.
 * This class adds no native state, so its release step is empty and Dispose only chains to the
 * base.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// The proxy class of AnalyticalBusData.
    /// </summary>
    internal class AnalyticalBusDataProxy : AnalyticalPowerDistributableNodeDataProxy
    {
    internal unsafe AnalyticalBusDataProxy(global::AnalyticalBusData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::AnalyticalPowerDistributableNodeData*) @object, owned)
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
        /// Each branch runs this class's release step first and the base Dispose in a finally, so
        /// the base still frees its object or link if the release step throws. The branches differ
        /// only in passing true or false on.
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
                    base.Dispose(true);
                }
            }
            else
            {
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
