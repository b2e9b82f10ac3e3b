/*
 * Proxy that always owns a native IntegerRange: there is no weak link, and the constructor rejects
 * null. getValidObject returns the pointer until release clears it, and throws afterward. With
 * disposing true, the 8-byte object is deleted at once. With disposing false, it goes to the
 * discarded-object hospice if one exists, or is deleted only while an API module is active.
 */
namespace Autodesk.Revit.Proxy.DB {
    internal class IntegerRangeProxy : System.IDisposable {
        protected unsafe global::IntegerRange* m_pOwnedObject;

        internal unsafe IntegerRangeProxy(global::IntegerRange* @object) {
            // The field is written before the null check, so a null argument still throws
            // ArgumentNullExceptionProxy and leaves the field null.
            m_pOwnedObject = @object;
            if (@object == null) {
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Numbering\\NumberingDBAPI\\gensrc\\APIIntegerRangeProxy.cpp", 23, "Autodesk::Revit::Proxy::DB::IntegerRangeProxy::IntegerRangeProxy"), "object");
            }
        }

        private void ReleaseOnDispose() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize() {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::IntegerRange* owned = m_pOwnedObject;
            if (owned != null) {
                if (disposing) {
                    // The range is freed with plain delete of 8 bytes; no separate destructor call
                    // is made, unlike the comparer proxies.
                    global::Module1.delete(owned, 8ul);
                } else if (global::Module1.GetCurrentDiscardedHospice() != null) {
                    // Without disposing, the range is queued in the current hospice rather than
                    // freed now.
                    global::Module1.DiscardIntegerRange(global::Module1.GetHospicePointer(global::Module1.GetCurrentDiscardedHospice()), m_pOwnedObject);
                } else if (global::Module1.AnApiModuleIsActive()) {
                    global::Module1.delete(m_pOwnedObject, 8ul);
                }
                // Cleared in every branch, so release runs at most once and getValidObject throws
                // from then on.
                m_pOwnedObject = null;
            }
        }

        protected unsafe global::IntegerRange* getValidObject() {
            global::IntegerRange* owned = m_pOwnedObject;
            // Null here means the object was already released, since the constructor never stores
            // null.
            if (owned == null) {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Numbering\\NumberingDBAPI\\gensrc\\APIIntegerRangeProxy.cpp", 98, "Autodesk::Revit::Proxy::DB::IntegerRangeProxy::getValidObject"), "Cannot access disposed object of type IntegerRange.");
            }
            return owned;
        }

        internal unsafe global::IntegerRange* getNativeObjectAsIntegerRange() { return getValidObject(); }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ReleaseOnDispose();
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
