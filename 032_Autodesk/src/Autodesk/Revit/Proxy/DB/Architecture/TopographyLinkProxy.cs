/*
 * Wraps a native TopographyLink as an InstanceProxy with no state of its own. The pointer is
 * handed to the base recast as Instance, and Dispose runs an empty local release and then
 * base.Dispose with the same flag, so the base class does every real release.
 */
namespace Autodesk.Revit.Proxy.DB.Architecture {
    using System.Security;
    using System.Runtime.InteropServices;
    
    using Autodesk;
    
    using Autodesk.Revit.Proxy.Exceptions;
    
    internal class TopographyLinkProxy : Autodesk.Revit.Proxy.DB.InstanceProxy {
        /// <summary>
        /// Ownership is passed straight through to InstanceProxy, which is where the pointer is
        /// held.
        /// </summary>
        internal unsafe TopographyLinkProxy(global::TopographyLink* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Instance*)@object, owned) {
        }

        #region MPStyle Destructor/Finalizer
        private void DestroyObject() {
            // __dest_obj (C++ style)
            ReleaseUnmanagedResources(true);
        }
        
        private void FinalizeObject() {
            // __finalizer (C++ style finalizer)
            ReleaseUnmanagedResources(false);
        }
        #endregion
        #region MPStyle Disposer
        /// <summary>
        /// Nothing to release in this class; the method only gives Dispose a uniform first step.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        }
        #endregion
        
        #region MPStyle Dispose
        /// <summary>
        /// Explicit and finalizer disposal follow the same pattern, differing only in the flag
        /// passed to the base.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
            if (A_0) {
                try {
                    ReleaseUnmanagedResources(true);
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    ReleaseUnmanagedResources(false);
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
        #endregion
    }
}
