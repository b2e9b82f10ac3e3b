using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DimensionProxy : ElementProxy
    {
        #region Object Management

        // Finalizer is invoked by the runtime. Releases unmanaged resources and perform other cleanup operations before instance is reclaimed by garbage collection.
        ~DimensionProxy() => Dispose(false);

        #endregion Object Management

        #region IDisposable

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.

        /// <summary>
        /// Implementation of Dispose pattern (unmanaged object).
        /// </summary>
        /// <param name="disposing">
        /// True if the Dispose method has been called directly or indirectly by a user's code.
        /// False if the runtime has called the finalizer.
        /// </param>
        protected override  void Dispose(bool disposing)
        {
            // ReleaseUnmanagedResources runs before the base Dispose. The finally block makes sure
            // the base is still disposed if the release throws.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                // Clean up other Unmanaged Resources
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // Finalizer path: the same order is kept, but only unmanaged state may be touched.
                try
                {
                    // Clean up Unmanaged Resources
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
 
        /// <summary>
        /// Releases the unmanaged resources held by this proxy.
       /// </summary>
        /// <param name="disposing">True when called from Dispose, false when called from the finalizer.</param>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Release unmanagd resources.
            // NOTE: do not make references to any Managed objects.
        }

        #endregion
    }
}
