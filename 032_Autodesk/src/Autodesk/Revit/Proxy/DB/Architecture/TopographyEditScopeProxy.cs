/*
 * Wraps a native TopographyEditScope as an EditScopeProxy, adding no state of its own. The
 * constructor passes the pointer up recast as EditScope, and the local release step is empty, so
 * Dispose always ends in the base class's Dispose with the same flag.
 */
namespace Autodesk.Revit.Proxy.DB.Architecture {
    using System.Security;
    using System.Runtime.InteropServices;
    
    using Autodesk;
    
    using Autodesk.Revit.Proxy.Exceptions;
    
    internal class TopographyEditScopeProxy : Autodesk.Revit.Proxy.DB.EditScopeProxy {
        /// <summary>
        /// The ownership flag goes to the base unchanged, so whether the scope is owned is decided
        /// and kept there.
        /// </summary>
        internal unsafe TopographyEditScopeProxy(global::TopographyEditScope* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::EditScope*)@object, owned) {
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
        /// Empty here, so running it twice or from the finalizer has no effect.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        }
        #endregion
        
        #region MPStyle Dispose
        /// <summary>
        /// The base call sits in finally in both branches, so base cleanup runs even if the local
        /// release throws.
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
