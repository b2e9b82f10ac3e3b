using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class AreaReinforcementCurveProxy : CurveElementProxy
    {
        #region Object Management

        /// <summary>
        /// The owned flag is passed through to the base, which decides whether the native element
        /// is released with this proxy.
        /// </summary>
        internal unsafe AreaReinforcementCurveProxy(CurveElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) 
            : base(@object, owned)
        {
        }

        internal unsafe AreaReinforcementCurveProxy(CurveElem* @object) 
            : base(@object)
        {
        }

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
            // Holds no extra resources of its own; both paths only forward to
            // CurveElementProxy.Dispose with the same flag.
            if (disposing)
            {
                try
                {
                    // Clean up References
                }
                // Clean up other Unmanaged Resources
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // Clean up Unmanaged Resources
                base.Dispose(false);
            }
        }
 
        #endregion
    }
}
