/*
 * Holds an optional weak link from managed code to a native SiteSubRegion and gives back the
 * native pointer only after checks. assign drops any current link before making a new one.
 * getValidPtr checks the link, follows it through GetLinkedObject and checks what it reaches,
 * while isValid asks WeakLink whether the link is still connected. deleteWeakPointer is the single
 * release path, shared by Dispose and both destructor helpers.
 */
namespace Autodesk.Revit {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    
    internal class SiteSubRegionWeakRef : System.IDisposable {
        #region MPStyle Protected Member Variables
            /// <summary>
            /// Null until assign runs and again after each release; no constructor sets it, so it
            /// starts at the field default.
            /// </summary>
            private unsafe global::Autodesk.Revit.SiteSubRegionWeakPtr* m_weakPtr;
        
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
        #region MPStyle Pointer Conversion
        internal unsafe SiteSubRegion* getValidPtr() {
            // The managed-side check runs before the link is followed, and the native-side check
            // runs on the object it leads to.
            global::Module1.validateManagedInstance(m_weakPtr);
            SiteSubRegion* __retval = ((global::SiteSubRegion*)(global::Module1.GetLinkedObject(((global::ProxyLink*)(m_weakPtr)))));
            global::Module1.validateNativeInstance(__retval);
            System.GC.KeepAlive(this);
            global::SiteSubRegion* result = __retval;
            return result;
        }
        #endregion
        #region MPStyle Weak Pointer Allocation and Deallocation
        private unsafe void deleteWeakPointer() {
            try {
                global::Autodesk.Revit.SiteSubRegionWeakPtr* weakPtr = this.m_weakPtr;
                if (weakPtr != null) {
                    global::Module1.DeleteProxyLinkFromAkw((global::SiteSubRegionLinkHandle*)weakPtr, unchecked(((uint)(1))));
                }
            }
            finally {
                // Cleared in finally, so even if DeleteProxyLinkFromAkw throws, the wrapper no
                // longer holds a link it already tried to free, and a later call finds null and
                // skips the delete.
                this.m_weakPtr = null;
            }
        }
        #endregion
        #region MPStyle Disposer
        /// <summary>
        /// Both branches do the same thing, so explicit disposal and finalization release the link
        /// the same way.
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
        internal unsafe void assign(global::SiteSubRegion* pObject) {
            deleteWeakPointer();
            this.m_weakPtr = (global::Autodesk.Revit.SiteSubRegionWeakPtr*)WeakLink.create(pObject);
            System.GC.KeepAlive(this);
        }

        internal unsafe bool isValid() {
            // Unlike getValidPtr, no validate call runs first, so the answer comes straight from
            // WeakLink.isLinked.
            bool valid = WeakLink.isLinked(m_weakPtr);
            System.GC.KeepAlive(this);
            return valid;
        }
    }
}
