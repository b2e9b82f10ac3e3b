/*
 * Managed wrappers for native site objects. SiteSubRegionProxy either owns its SiteSubRegion
 * outright or holds it through a weak link, decided once in the constructor, and getValidObject
 * returns the owned pointer or the weakly linked one, throwing if neither is available. Release of
 * an owned object depends on whether the call comes from Dispose or from finalization.
 * TopographySurfaceProxy adds no state of its own and passes every disposal through to
 * ElementProxy.
 */
namespace Autodesk.Revit.Proxy.DB.Architecture {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    
    using Autodesk;
    
    using Autodesk.Revit.Proxy.Exceptions;
    
    internal class SiteSubRegionProxy : System.IDisposable {
        /// <summary>
        /// owned picks exactly one holder: true stores the pointer in m_pOwnedObject and leaves the
        /// weak link empty; false links it weakly and leaves m_pOwnedObject null.
        /// </summary>
        internal unsafe SiteSubRegionProxy(global::SiteSubRegion* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.SiteSubRegionWeakRef();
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
            /// Created in every constructor call, so it is never null, even when the object is
            /// owned.
            /// </summary>
            protected readonly Autodesk.Revit.SiteSubRegionWeakRef m_wpRefObject;
            /// <summary>
            /// Non-null only for an owned object that has not been released yet.
            /// </summary>
            protected unsafe global::SiteSubRegion* m_pOwnedObject;
        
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
        /// Clearing m_pOwnedObject at the end makes repeated calls harmless. Outside explicit
        /// disposal the object goes to the GetDiscardedObjectsHospice/GetHospiceOwner path if GetHospiceOwner is non-null, is deleted directly
        /// only when IsFinalizerReleaseAllowed holds, and is otherwise not freed.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::SiteSubRegion* native = m_pOwnedObject;
            if (native != null) {
                if (disposing) {
                    global::SiteSubRegion* nativeToDelete = native;
                    // The destructor runs before the memory is freed with 24 as the size argument;
                    // the finalizer branch repeats the same pair.
                    global::Module1.DestructSiteSubRegion(nativeToDelete);
                    global::Module1.delete(nativeToDelete, 24ul);
                }
                else if (global::Module1.GetHospiceOwner() != null) {
                    native = m_pOwnedObject;
                    global::Module1.DiscardSiteSubRegion(global::Module1.GetDiscardedObjectsHospice(global::Module1.GetHospiceOwner()), native);
                }
                else if (global::Module1.IsFinalizerReleaseAllowed()) {
                    native = m_pOwnedObject;
                    {
                        global::SiteSubRegion* nativeToDelete = native;
                        if (nativeToDelete != null) {
                            global::Module1.DestructSiteSubRegion(nativeToDelete);
                            global::Module1.delete(nativeToDelete, 24ul);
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
                // An owned object counts as valid as long as it has not been released; it is not
                // checked through the weak link.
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
        /// The owned pointer wins over the weak link. Once an owned object is released and
        /// m_pOwnedObject is null, the weak link is asked, but it was never assigned for an owned
        /// object, so the result depends on what the empty link yields.
        /// </summary>
        protected unsafe global::SiteSubRegion* getValidObject() {
            global::SiteSubRegion* __retval;
            global::SiteSubRegion* tmp = m_pOwnedObject;
            if (tmp != null) {
                __retval = tmp;
            }
            else {
                __retval = m_wpRefObject.getValidPtr();
            }
            // A null pointer from either source becomes an InvalidObjectExceptionProxy carrying a
            // disposed-object message, not a null return.
            if (__retval == null) {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Site\\SiteDBAPI\\gensrc\\APISiteSubRegionProxy.cpp", 209, "Autodesk::Revit::Proxy::DB::Architecture::SiteSubRegionProxy::getValidObject"), "Cannot access disposed object of type SiteSubRegion.");
            }
            System.GC.KeepAlive(this);
            return __retval;
        }
        #endregion
        
        #region MPStyle Finder
        /// <summary>
        /// Simply forwards to getValidObject, so the same null check and exception apply.
        /// </summary>
        internal unsafe global::SiteSubRegion* getNativeObjectAsSiteSubRegion() {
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
                    // The weak link is disposed in finally, so it is released even if freeing the
                    // owned object throws.
                    m_wpRefObject.Dispose();
                }
            }
            else {
                // During finalization only the owned object is handled; the weak link is not
                // disposed from here.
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
    
    /// <summary>
    /// Passes the SiteSurface pointer to ElementProxy recast as Element, with the same ownership
    /// flag.
    /// </summary>
    internal class TopographySurfaceProxy : Autodesk.Revit.Proxy.DB.ElementProxy {
        internal unsafe TopographySurfaceProxy(global::SiteSurface* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) {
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
        /// Empty in this class, so all release work for this proxy happens in the ElementProxy
        /// Dispose it calls.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        }
        #endregion
        
        #region MPStyle Dispose
        /// <summary>
        /// Both branches run the local release first and then, in finally, base.Dispose with the
        /// same flag, so the base class cleans up even if the local step throws.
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
