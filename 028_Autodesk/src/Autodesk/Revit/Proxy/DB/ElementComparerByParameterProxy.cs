/*
 * Proxy for a native ElementComparerByParameter, either owned (m_pOwnedObject, freed here) or
 * borrowed through a weak link that tracks an object owned elsewhere. Every access goes through
 * getValidObject, which uses the owned pointer if set, otherwise resolves the weak link, and
 * throws InvalidObjectExceptionProxy when nothing resolves. With disposing true, an owned object
 * is destructed and deleted immediately and the weak link is disposed. With disposing false, an
 * owned object goes to the current discarded-object hospice when there is one.
 */
namespace Autodesk.Revit.Proxy.DB {
    internal class ElementComparerByParameterProxy : IElementComparerBase, System.IDisposable {
        protected readonly Autodesk.Revit.ElementComparerByParameterWeakRef m_wpRefObject;
        protected unsafe global::ElementComparerByParameter* m_pOwnedObject;

        /// <summary>
        /// Exactly one field receives the pointer. The owned flag decides whether this proxy frees
        /// it or merely observes it.
        /// </summary>
        internal unsafe ElementComparerByParameterProxy(global::ElementComparerByParameter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
            m_wpRefObject = new Autodesk.Revit.ElementComparerByParameterWeakRef();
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
        /// A borrowed object is left alone. An owned one is freed immediately when disposing is
        /// true. Otherwise it is sent to the hospice if one exists, or freed only while an API
        /// module is active.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::ElementComparerByParameter* owned = m_pOwnedObject;
            if (owned != null) {
                if (disposing) {
                    global::Module1.DestructElementComparerByParameter(owned);
                    // The destructor runs first, then the 64-byte block is returned to delete with
                    // its size.
                    global::Module1.delete(owned, 64ul);
                } else if (global::Module1.GetCurrentDiscardedHospice() != null) {
                    global::DiscardedObjectsHospice* hospice = global::Module1.GetHospicePointer(global::Module1.GetCurrentDiscardedHospice());
                    // The hospice pointer comes from the current discarded hospice, and the
                    // comparer is queued there rather than destroyed.
                    global::Module1.DiscardElementComparerByParameter(hospice, m_pOwnedObject);
                } else if (global::Module1.AnApiModuleIsActive()) {
                    owned = m_pOwnedObject;
                    if (owned != null) {
                        global::Module1.DestructElementComparerByParameter(owned);
                        global::Module1.delete(owned, 64ul);
                    }
                }
                // Reset on every branch, so a later release does nothing.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool valid;
                // Owned objects report valid directly. Borrowed ones report whatever the weak link
                // says.
                if (m_pOwnedObject != null) {
                    valid = true;
                } else {
                    valid = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return valid;
            }
        }

        protected unsafe global::ElementComparerByParameter* getValidObject() {
            global::ElementComparerByParameter* result;
            global::ElementComparerByParameter* owned = m_pOwnedObject;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            // Reached when the weak link no longer resolves; the caller gets an exception, not a
            // null native pointer.
            if (result == null) {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Numbering\\NumberingDBAPI\\gensrc\\APIObjectSortingComparatorsProxy.cpp", 1038, "Autodesk::Revit::Proxy::DB::ElementComparerByParameterProxy::getValidObject"), "Cannot access disposed object of type ElementComparerByParameter.");
            }
            System.GC.KeepAlive(this);
            return result;
        }

        internal unsafe global::ElementComparerByParameter* getNativeObjectAsElementComparerByParameter() { return getValidObject(); }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                // The finally ensures the weak link is disposed even if destroying the owned
                // comparer throws. The non-disposing path leaves the link alone.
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
