/*
 * Tracks a native IElementComparer through a weak, non-owning proxy link, which
 * IElementComparerNativeWrapper uses when it does not own the comparer. assign deletes any earlier
 * link, then allocates and builds a new 8-byte weak pointer to the comparer's referenceable base.
 * getValidPtr resolves and validates the target through that link, and Dispose deletes the link.
 * The single field m_weakPtr holds the link and is null whenever none exists.
 */
namespace Autodesk.Revit {
    internal class ElementComparerWeakRef : System.IDisposable {
        private unsafe ElementComparerWeakPointer* m_weakPtr;

        private void ReleaseOnDispose() {
            deleteWeakPointer();
        }
        private void ReleaseOnFinalize() {
            deleteWeakPointer();
        }

        internal unsafe IElementComparer* getValidPtr() {
            Module1.validateManagedInstance(m_weakPtr);
            // The target is whatever the link currently resolves to; it is checked by
            // validateNativeInstance before return.
            IElementComparer* target = (IElementComparer*)Module1.GetAssociatedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(target);
            System.GC.KeepAlive(this);
            return target;
        }

        internal unsafe void assign(IElementComparer* pObject) {
            deleteWeakPointer();
            // 8 bytes are allocated here and freed with the same size if building the link throws.
            ElementComparerWeakPointer* allocated = (ElementComparerWeakPointer*)Module1.@new(8ul);
            bool constructed = false;
            ElementComparerWeakPointer* weakPointer;
            try {
                if (allocated != null) {
                    ReferenceableClass* target;
                    // Interface pointers are converted to their ReferenceableClass base before
                    // linking. A null interface pointer links to a null target.
                    if (pObject != null) {
                        target = Module1.GetReferenceableBase((ReferenceableClass*)pObject);
                    } else {
                        target = null;
                    }
                    Module1.CreateWeakProxyLink((ProxyLink*)allocated, target);
                    weakPointer = allocated;
                } else {
                    weakPointer = null;
                }
                // Reached only when the try body completes, so the finally frees the block only on
                // an exception. m_weakPtr is left null in that case.
                constructed = true;
            } finally {
                if (!constructed) {
                    Module1.delete(allocated, 8ul);
                }
            }
            m_weakPtr = weakPointer;
            System.GC.KeepAlive(this);
        }

        private unsafe void deleteWeakPointer() {
            try {
                ElementComparerWeakPointer* weakPointer = m_weakPtr;
                if (weakPointer != null) {
                    Module1.DeleteWeakPointer(weakPointer, 1u);
                }
            } finally {
                // Resetting in finally means a second release sees null and does no further
                // delete.
                m_weakPtr = null;
            }
        }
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
