/*
 * Managed wrapper for a native SiteInsertServiceData that either owns the object or reaches it
 * through a SiteInsertServiceWeakRef, chosen by the owned flag in the constructor. IsValidObject
 * and getValidObject check the owned pointer first and fall back to the weak link; getValidObject
 * throws when neither yields an object. Dispose(true) frees an owned object and then disposes the
 * weak link, while finalization handles only the owned object and defers to the hospice and
 * finalizer rules in ReleaseUnmanagedResources.
 */
namespace Autodesk.Revit.Proxy.DB {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    
    using Autodesk;
    
    using Autodesk.Revit.Proxy.Exceptions;
    
    internal class SiteInsertServiceDataProxy : System.IDisposable {
        /// <summary>
        /// Exactly one holder gets the pointer: m_pOwnedObject when owned is true, the weak link
        /// when it is false.
        /// </summary>
        internal unsafe SiteInsertServiceDataProxy(global::SiteInsertServiceData* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.SiteInsertServiceWeakRef();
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
            /// Created in the constructor whatever the owned flag, so Dispose(true) can always
            /// dispose it.
            /// </summary>
            protected readonly Autodesk.Revit.SiteInsertServiceWeakRef m_wpRefObject;
            /// <summary>
            /// Non-null only for an owned object not yet released; the weak link is not consulted
            /// while it is set.
            /// </summary>
            protected unsafe global::SiteInsertServiceData* m_pOwnedObject;
        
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
        /// Runs at most once per owned object: the pointer is cleared at the end, so a second call
        /// finds null and does nothing. When disposing is false the call comes from finalization,
        /// so the object is handed to the GetDiscardedObjectsHospice/GetHospiceOwner path when GetHospiceOwner returns non-null, deleted in place
        /// only when IsFinalizerReleaseAllowed holds, and otherwise left alone; the pointer is cleared in every case.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::SiteInsertServiceData* native = m_pOwnedObject;
            if (native != null) {
                if (disposing) {
                    global::SiteInsertServiceData* nativeToDelete = native;
                    // DestructSiteInsertServiceData runs before delete with size 112, and the same pair appears in the
                    // finalizer branch; keep both branches in step if the native type changes.
                    global::Module1.DestructSiteInsertServiceData(nativeToDelete);
                    global::Module1.delete(nativeToDelete, 112ul);
                }
                else if (global::Module1.GetHospiceOwner() != null) {
                    native = m_pOwnedObject;
                    // GetHospiceOwner is called twice, once for the test and once to reach its
                    // discarded-objects list, so this branch relies on both calls returning the
                    // same owner.
                    global::Module1.DiscardSiteInsertServiceData(global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner()), native);
                }
                else if (global::Module1.IsFinalizerReleaseAllowed()) {
                    native = m_pOwnedObject;
                    {
                        global::SiteInsertServiceData* nativeToDelete = native;
                        if (nativeToDelete != null) {
                            global::Module1.DestructSiteInsertServiceData(nativeToDelete);
                            global::Module1.delete(nativeToDelete, 112ul);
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
                // An owned object reports valid without a native check; only a weakly held object
                // is checked through the link.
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
        /// Owned pointer first, weak link second. If both give null, the call throws
        /// InvalidObjectExceptionProxy with a disposed-object message rather than returning null,
        /// so callers never see a null result.
        /// </summary>
        protected unsafe global::SiteInsertServiceData* getValidObject() {
            global::SiteInsertServiceData* __retval;
            global::SiteInsertServiceData* tmp = m_pOwnedObject;
            if (tmp != null) {
                __retval = tmp;
            }
            else {
                __retval = m_wpRefObject.getValidPtr();
            }
            if (__retval == null) {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Site\\SiteDBAPI\\gensrc\\APISiteInsertServiceDataProxy.cpp", 385, "Autodesk::Revit::Proxy::DB::SiteInsertServiceDataProxy::getValidObject"), "Cannot access disposed object of type SiteInsertServiceData.");
            }
            System.GC.KeepAlive(this);
            return __retval;
        }
        #endregion
        
        #region MPStyle Finder
        /// <summary>
        /// A type-named entry point with the same checks and exception as getValidObject.
        /// </summary>
        internal unsafe global::SiteInsertServiceData* getNativeObjectAsSiteInsertServiceData() {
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
                    // In finally, so the weak link is released even if destroying the owned object
                    // throws.
                    m_wpRefObject.Dispose();
                }
            }
            else {
                // Finalization releases only the owned object; the weak link is not disposed from
                // here.
                ReleaseUnmanagedResources(false);
            }
        }
        #endregion
        #region MPStyle IDisposable Interface
        /// <summary>
        /// Suppresses finalization after a full release, so ReleaseUnmanagedResources(false) does
        /// not run later for an object already freed.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        #endregion
    }
}
