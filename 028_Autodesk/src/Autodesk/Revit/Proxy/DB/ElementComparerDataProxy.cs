/*
 * Base proxy for native ElementComparerData, shared by the ID- and parameter-based data
 * subclasses, whose Dispose overrides finish by calling this Dispose. A proxy holds either an
 * owned pointer or a weak link. IsValidObject and getValidObject check the owned pointer first and
 * fall back to the link. Dispose(true) runs the release hook and then disposes the link in a
 * finally. Dispose(false) runs only the release hook.
 */
namespace Autodesk.Revit.Proxy.DB {
    internal partial class ElementComparerDataProxy : System.IDisposable {
        protected readonly Autodesk.Revit.ElementComparerDataWeakRef m_wpRefObject;
        protected unsafe global::ElementComparerData* m_pOwnedObject;

        private void ReleaseOnDispose() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize() {
            ReleaseUnmanagedResources(false);
        }

        public unsafe bool IsValidObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool valid;
                // A set owned pointer is taken as valid without checking. Otherwise validity
                // depends on whether the weak link still resolves.
                if (m_pOwnedObject != null) {
                    valid = true;
                } else {
                    valid = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return valid;
            }
        }

        protected unsafe global::ElementComparerData* getValidObject() {
            global::ElementComparerData* result;
            global::ElementComparerData* owned = m_pOwnedObject;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            // A null here means no owned pointer and no object reachable through the link, so
            // access is refused with InvalidObjectExceptionProxy.
            if (result == null) {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Numbering\\NumberingDBAPI\\gensrc\\APIObjectSortingComparatorsProxy.cpp", 446, "Autodesk::Revit::Proxy::DB::ElementComparerDataProxy::getValidObject"), "Cannot access disposed object of type ElementComparerData.");
            }
            System.GC.KeepAlive(this);
            return result;
        }

        internal unsafe global::ElementComparerData* getNativeObjectAsElementComparerData() { return getValidObject(); }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                // The weak link is disposed in finally, so it is released even if the resource
                // hook throws.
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
