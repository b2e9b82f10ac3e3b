/*
 * Managed wrapper for a native ToposurfaceData that is either owned by the wrapper or reached
 * through a ToposurfaceWeakRef, fixed once in the constructor. getValidObject gives the owned
 * pointer first, otherwise the weakly linked one, and throws when neither yields an object.
 * ReleaseUnmanagedResources frees an owned object at most once, and Dispose(true) also disposes
 * the weak link afterwards.
 */
namespace Autodesk.Revit.Proxy.DB.Architecture {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    
    using Autodesk;
    
    using Autodesk.Revit.Proxy.Exceptions;
    
    internal class ToposurfaceDataProxy : System.IDisposable {
        /// <summary>
        /// With owned true the weak link stays empty; with owned false m_pOwnedObject stays null
        /// and only the link holds the pointer.
        /// </summary>
        internal unsafe ToposurfaceDataProxy(global::ToposurfaceData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.ToposurfaceWeakRef();
            if (owned) {
                m_pOwnedObject = @object;
            }
            else {
                m_wpRefObject.assign(@object);
            }
            System.GC.KeepAlive(this);
        }

        #region MPStyle Protected Member Variables
            /// <summary>
            /// Always created, so disposal code can call its Dispose without a null check.
            /// </summary>
            protected readonly Autodesk.Revit.ToposurfaceWeakRef m_wpRefObject;
            /// <summary>
            /// Non-null only while an owned object is still held.
            /// </summary>
            protected unsafe global::ToposurfaceData* m_pOwnedObject;
        
        #endregion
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
        /// Unlike the other wrappers, the explicit release calls DestructToposurfaceData then FreeToposurfaceData with no sized delete;
        /// the finalizer branch repeats that pair. m_pOwnedObject is cleared in every case, so only
        /// the first call does any work.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::ToposurfaceData* native = m_pOwnedObject;
            if (native != null) {
                if (disposing) {
                    global::ToposurfaceData* nativeToDelete = native;
                    global::Module1.DestructToposurfaceData(nativeToDelete);
                    global::Module1.FreeToposurfaceData(nativeToDelete);
                }
                else if (global::Module1.GetHospiceOwner() != null) {
                    native = m_pOwnedObject;
                    // With a hospice owner present, finalization hands the object to
                    // GetDiscardedObjectsHospice instead of destroying it here.
                    global::Module1.DiscardToposurfaceData(global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner()), native);
                }
                else if (global::Module1.IsFinalizerReleaseAllowed()) {
                    native = m_pOwnedObject;
                    {
                        global::ToposurfaceData* nativeToDelete = native;
                        if (nativeToDelete != null) {
                            global::Module1.DestructToposurfaceData(nativeToDelete);
                            global::Module1.FreeToposurfaceData(nativeToDelete);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }
        
        #endregion
        
        #region IsValid
        public unsafe bool IsValidObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool __retval;
                // An owned object reports valid without any check on the native side.
                if (m_pOwnedObject != null) {
                    __retval = true;
                }
                else {
                    __retval = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return __retval;
            }
        }
        
        /// <summary>
        /// Tries the owned pointer, then the weak link; if both give null it throws
        /// InvalidObjectExceptionProxy with a disposed-object message instead of returning null.
        /// </summary>
        protected unsafe global::ToposurfaceData* getValidObject() {
            global::ToposurfaceData* __retval;
            global::ToposurfaceData* tmp = m_pOwnedObject;
            if (tmp != null) {
                __retval = tmp;
            }
            else {
                __retval = m_wpRefObject.getValidPtr();
            }
            if (__retval == null) {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Site\\SiteDBAPI\\gensrc\\APIToposurfaceDataProxy.cpp", 114, "Autodesk::Revit::Proxy::DB::Architecture::ToposurfaceDataProxy::getValidObject"), "Cannot access disposed object of type ToposurfaceData.");
            }
            System.GC.KeepAlive(this);
            return __retval;
        }
        #endregion
        
        #region MPStyle Finder
        /// <summary>
        /// Same result and same exception as getValidObject, under a type-specific name.
        /// </summary>
        internal unsafe global::ToposurfaceData* getNativeObjectAsToposurfaceData() {
            return getValidObject();
        }
        #endregion
        
        #region MPStyle Dispose
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
            if (A_0) {
                try {
                    ReleaseUnmanagedResources(true);
                }
                finally {
                    // Runs in finally, so the weak link is released even if destroying the owned
                    // object throws.
                    m_wpRefObject.Dispose();
                }
            }
            else {
                // Finalization touches only the owned object, not the weak link.
                ReleaseUnmanagedResources(false);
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
