namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// Base of the API object proxies. Either owns its native object, freed here, or borrows one through
    /// a weak link, never freed here. Subclasses that keep their own native pointer pass 0 and keep
    /// nothing here.
    /// </summary>
    internal class APIObjectProxy : System.IDisposable {
        protected readonly Autodesk.Revit.ProxyWeakRef m_wpRefObject = new Autodesk.Revit.ProxyWeakRef();
        protected unsafe void* m_pOwnedObject;

        internal unsafe APIObjectProxy(void* pObject) : this((long)pObject, false) { }
        internal APIObjectProxy(long pObject) : this(pObject, false) { }
        internal unsafe APIObjectProxy(long pObject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            if (owned) {
                m_pOwnedObject = (void*)pObject;
            } else {
                m_wpRefObject.assign((void*)pObject);
            }
        }

        private void ReleaseOnDispose() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize() {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// On Dispose the owned object is freed at once; during finalization, which runs on another
        /// thread, it goes to the discarded-objects hospice when there is an application, is freed when
        /// the runtime allows it, and is left otherwise.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseUnmanagedResources();
                return;
            }
            void* owned = m_pOwnedObject;
            if (owned != null) {
                void* application = global::NativeHost.Application.Current();
                if (application != null) {
                    global::NativeHost.Hospice.Admit(global::NativeHost.Hospice.Of(application), owned);
                } else if (global::NativeHost.Runtime.MayFreeOnFinalizer()) {
                    global::NativeHost.Heap.Delete(owned);
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>Frees the owned object now; an override frees its own first, then calls this.</summary>
        public virtual unsafe void ReleaseUnmanagedResources() {
            void* owned = m_pOwnedObject;
            if (owned != null) {
                global::NativeHost.Heap.Delete(owned);
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool valid = m_pOwnedObject != null || m_wpRefObject.isValid();
                System.GC.KeepAlive(this);
                return valid;
            }
        }

        protected unsafe void* getValidObject() {
            void* result = m_pOwnedObject;
            if (result == null) {
                result = m_wpRefObject.getValidPtr();
            }
            if (result == null) {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("APIObjectProxy.cs", 0, "Autodesk::Revit::Proxy::DB::APIObjectProxy::getValidObject"), "Cannot access disposed object of type " + GetType().Name + ".");
            }
            System.GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Owned resources go first, then the weak link in finally; during finalization only owned
        /// resources are handled.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseOnDispose();
                } finally {
                    m_wpRefObject.Dispose();
                }
            } else {
                ReleaseOnFinalize();
            }
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        ~APIObjectProxy() {
            Dispose(false);
        }
    }
}
