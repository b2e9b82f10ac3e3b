/*
 * Wraps a native IElementComparer, either held directly in m_pOwnedObject or reached through an
 * ElementComparerWeakRef. getValidObject returns the direct pointer when set, else resolves the
 * weak link, and throws InvalidObjectExceptionProxy when neither gives an object. Dispose(true)
 * runs the release hook, then disposes the weak link even if the hook throws. Dispose(false) runs
 * only the hook.
 */
namespace Autodesk.Revit.Proxy.DB {
    internal partial class IElementComparerNativeWrapper : IElementComparerBase, System.IDisposable {
        private readonly Autodesk.Revit.ElementComparerWeakRef m_wpRefObject;
        private unsafe global::IElementComparer* m_pOwnedObject;

        private void ReleaseOnDispose() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize() {
            ReleaseUnmanagedResources(false);
        }

        protected unsafe global::IElementComparer* getValidObject() {
            global::IElementComparer* result;
            global::IElementComparer* owned = m_pOwnedObject;
            // The direct pointer wins whenever it is set; the weak link is consulted only when it
            // is null.
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            if (result == null) {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Numbering\\NumberingDBAPI\\gensrc\\APIObjectSortingComparatorsProxy.cpp", 382, "Autodesk::Revit::Proxy::DB::IElementComparerNativeWrapper::getValidObject"), "Cannot access disposed object of type IElementComparer.");
            }
            System.GC.KeepAlive(this);
            return result;
        }

        internal unsafe global::IElementComparer* getNativeObjectAsIElementComparer() { return getValidObject(); }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                // try/finally guarantees the weak link is released even if the release hook
                // throws.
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
