/*
 * Wraps an optional weak link to a native ToposurfaceData and returns the pointer only after
 * checks on both the link and its target. The constructor starts the wrapper empty. assign
 * releases any old link before creating a new one through WeakLink.create, and deleteWeakPointer
 * is the one place a link is freed, always leaving the field null. Dispose runs that release and
 * then suppresses finalization.
 */
namespace Autodesk.Revit {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    
    internal class ToposurfaceWeakRef : System.IDisposable {
        #region MPStyle Protected Member Variables
            /// <summary>
            /// Null when empty; assign and deleteWeakPointer are the only writers after
            /// construction.
            /// </summary>
            private unsafe global::Autodesk.Revit.ToposurfaceWeakPtr* m_weakPtr;
        
        #endregion
        #region MPStyle Destructor/Finalizer
        private void DestroyObject() {
            // __dest_obj (C++ style)
            deleteWeakPointer();
        }
        
        private void FinalizeObject() {
            // __finalizer (C++ style finalizer)
            deleteWeakPointer();
        }
        #endregion
        #region MPStyle Constructor
        internal unsafe ToposurfaceWeakRef() {
            m_weakPtr = null;
        }
        #endregion
        #region MPStyle Weak Pointer Allocation and Deallocation
        private unsafe void deleteWeakPointer() {
            try {
                global::Autodesk.Revit.ToposurfaceWeakPtr* weakPtr = this.m_weakPtr;
                if (weakPtr != null) {
                    // The link is recast to ProxyLinkHandle for the delete call, and 1 is passed
                    // as the second argument, the same value the SiteSubRegion wrapper passes.
                    global::Module1.DeleteProxyLinkFromAky((global::ProxyLinkHandle*)weakPtr, unchecked(((uint)(1))));
                }
            }
            finally {
                // Cleared in finally even if the delete throws, so a second release does not pass
                // the same link again.
                this.m_weakPtr = null;
            }
        }
        #endregion
        #region MPStyle Disposer
        /// <summary>
        /// Both branches run the same release, so explicit disposal and finalization do not differ.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
            if (A_0) {
                deleteWeakPointer();
            }
            else {
                deleteWeakPointer();
            }
        }
        #endregion
        #region MPStyle IDisposable Interface
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        #endregion

        /// <summary>
        /// Replaces any previous link with a new 8-byte link to pObject; if construction fails the
        /// allocation is released and the wrapper stays empty.
        /// </summary>
        internal unsafe void assign(global::ToposurfaceData* pObject) {
            deleteWeakPointer();
            this.m_weakPtr = (global::Autodesk.Revit.ToposurfaceWeakPtr*)WeakLink.create(pObject);
            System.GC.KeepAlive(this);
        }

        internal unsafe global::ToposurfaceData* getValidPtr() {
            // Checked in this order: the link itself, then the object GetLinkedObject returns from
            // it.
            global::Module1.validateManagedInstance(m_weakPtr);
            global::ToposurfaceData* result = (global::ToposurfaceData*)global::Module1.GetLinkedObject((global::ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance(result);
            System.GC.KeepAlive(this);
            return result;
        }

        internal unsafe bool isValid() {
            // Reports link state only; use getValidPtr to get a pointer that has passed
            // validation.
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }
    }
}
