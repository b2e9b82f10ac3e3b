namespace Autodesk.Revit {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Weak link to a ToposurfaceData; it starts empty and does not keep the target alive.
    /// </summary>
    internal class ToposurfaceWeakRef : System.IDisposable {
        #region MPStyle Protected Member Variables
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
        /// <summary>
        /// Clearing in finally makes the delete run at most once, even if it throws.
        /// </summary>
        private unsafe void deleteWeakPointer() {
            try {
                global::Autodesk.Revit.ToposurfaceWeakPtr* weakPtr = this.m_weakPtr;
                if (weakPtr != null) {
                    global::Module1.DeleteProxyLinkFromAky(weakPtr, unchecked(((uint)(1))));
                }
            }
            finally {
                this.m_weakPtr = null;
            }
        }
        #endregion
        #region MPStyle Disposer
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
    }
}
