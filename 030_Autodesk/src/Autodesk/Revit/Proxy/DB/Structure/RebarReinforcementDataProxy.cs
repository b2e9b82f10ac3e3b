#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 1587
#pragma warning disable 1712
#pragma warning disable 0114


using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// Class to hold Rebar specific ReinforcementData implementation.
    /// </summary>
    internal class RebarReinforcementDataProxy : ReinforcementDataProxy
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RebarReinforcementDataProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        /// <param name="owned">
        /// True if this proxy is responsible for managing the native object.
        /// </param>
        internal unsafe RebarReinforcementDataProxy(global::RebarReinforcementData* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : 
                base((global::ReinforcementData*)@object,
                      owned)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RebarReinforcementDataProxy"/> class.
        /// </summary>
        /// <param name="object">
        /// The native object.
        /// </param>
        internal unsafe RebarReinforcementDataProxy(global::RebarReinforcementData* @object) : 
                base((global::ReinforcementData*)@object)
        {
        }

        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // The derived part is released first; the finally block guarantees the base
            // ReinforcementDataProxy cleanup, which decides ownership from the owned flag.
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
                // The finalizer path follows the same order, and the base cleanup still runs if
                // the derived release throws.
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
