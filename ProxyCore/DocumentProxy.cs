/*
 * Wraps a native document pointer stored by APIObjectProxy and adds a const-access block made on
 * demand. The block is allocated once, rewritten with the current document pointer on every
 * request, and freed ahead of the base's owned object in the parameterless release.
 */
namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// Proxy of a native document. Read access goes through a controlled const access made on first
    /// use, which holds the document and is freed with the proxy.
    /// </summary>
    internal class DocumentProxy : APIObjectProxy {
        private unsafe global::ControlledConstDocAccess* m_pConstAccess;

        internal unsafe DocumentProxy(global::ADocument* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
        internal unsafe DocumentProxy(global::ADocument* @object) : base((long)@object) { }

        internal unsafe global::ADocument* getNativeObjectAsADocument() { return (global::ADocument*)getValidObject(); }
        internal unsafe global::ADocument* getADocument() { return getNativeObjectAsADocument(); }

        /// <summary>Whether the document is a family document.</summary>
        internal unsafe bool IsFamilyDocument {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool result = global::NativeHost.Documents.IsFamilyDocument(getNativeObjectAsADocument());
                System.GC.KeepAlive(this);
                return result;
            }
        }

        internal unsafe global::ControlledConstDocAccess* getNativeObjectAsControlledConstDocAccess() {
            // Fetched first so that a proxy with no valid object throws before any allocation.
            global::ADocument* document = getNativeObjectAsADocument();
            if (m_pConstAccess == null) {
                // Eight bytes hold the single document pointer written below; later calls reuse
                // this block.
                m_pConstAccess = (global::ControlledConstDocAccess*)global::NativeHost.Heap.New(8ul);
            }
            *(global::ADocument**)m_pConstAccess = document;
            return m_pConstAccess;
        }

        public override unsafe void ReleaseUnmanagedResources() {
            global::NativeHost.Heap.Delete(m_pConstAccess, 8ul);
            // Cleared so a repeat release frees nothing twice and a later access call allocates
            // anew.
            m_pConstAccess = null;
            base.ReleaseUnmanagedResources();
        }
    }
}
