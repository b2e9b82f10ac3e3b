/*
 * Proxy for a native ElementComparerById in one of two modes. In owned mode the pointer sits in
 * m_pOwnedObject and this proxy frees it. In borrowed mode only a weak link is held, and the
 * native object lives elsewhere. getValidObject prefers the owned pointer, falls back to the weak
 * link, and throws if neither yields an object. Releasing with disposing true destroys an owned
 * object at once and disposes the weak link. Releasing with disposing false hands an owned object
 * to a discarded-object hospice if one exists.
 */
namespace Autodesk.Revit.Proxy.DB {
    internal class ElementComparerByIdProxy : IElementComparerBase, System.IDisposable {
        protected readonly Autodesk.Revit.ElementComparerByIdWeakRef m_wpRefObject;
        protected unsafe global::ElementComparerById* m_pOwnedObject;

        internal unsafe ElementComparerByIdProxy(global::ElementComparerById* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            // The weak ref is created in both modes so Dispose can always call its Dispose. In
            // owned mode it never receives assign.
            m_wpRefObject = new Autodesk.Revit.ElementComparerByIdWeakRef();
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
        }

        private void ReleaseOnDispose() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize() {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Only owned objects are released; a borrowed comparer is never destroyed here. With
        /// disposing false and no hospice, the object is destroyed only while an API module is
        /// active.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::ElementComparerById* owned = m_pOwnedObject;
            if (owned != null) {
                if (disposing) {
                    global::Module1.DestructElementComparerById(owned);
                    // 56 is the byte size given to delete for this native type; the destructor
                    // runs before the memory is freed.
                    global::Module1.delete(owned, 56ul);
                } else if (global::Module1.GetCurrentDiscardedHospice() != null) {
                    global::DiscardedObjectsHospice* hospice = global::Module1.GetHospicePointer(global::Module1.GetCurrentDiscardedHospice());
                    global::Module1.DiscardElementComparerById(hospice, m_pOwnedObject);
                } else if (global::Module1.AnApiModuleIsActive()) {
                    owned = m_pOwnedObject;
                    if (owned != null) {
                        global::Module1.DestructElementComparerById(owned);
                        global::Module1.delete(owned, 56ul);
                    }
                }
                // The pointer is cleared in every branch, so a second release finds null and does
                // nothing.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool valid;
                // An owned object counts as valid without any check. A borrowed one is valid only
                // while its weak link resolves.
                if (m_pOwnedObject != null) {
                    valid = true;
                } else {
                    valid = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return valid;
            }
        }

        protected unsafe global::ElementComparerById* getValidObject() {
            global::ElementComparerById* result;
            global::ElementComparerById* owned = m_pOwnedObject;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            // A null result means the weak link no longer resolves; callers get
            // InvalidObjectExceptionProxy, not a null pointer.
            if (result == null) {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Numbering\\NumberingDBAPI\\gensrc\\APIObjectSortingComparatorsProxy.cpp", 722, "Autodesk::Revit::Proxy::DB::ElementComparerByIdProxy::getValidObject"), "Cannot access disposed object of type ElementComparerById.");
            }
            System.GC.KeepAlive(this);
            return result;
        }

        internal unsafe global::ElementComparerById* getNativeObjectAsElementComparerById() { return getValidObject(); }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                // The weak link is disposed in finally, so it is released even if destroying the
                // owned object throws. On the non-disposing path it is not touched.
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
    }
}
