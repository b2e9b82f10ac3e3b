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
    /// Element proxy for RebarInSystem.
    /// </summary>
    internal class RebarInSystemProxy : ElementProxy
    {
        internal unsafe RebarInSystemProxy(global::RebarInSystem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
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
            // The derived part is released first; the finally block makes sure the base element
            // proxy is always disposed.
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
