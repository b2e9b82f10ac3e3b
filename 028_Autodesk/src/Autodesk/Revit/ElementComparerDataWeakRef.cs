/*
 * Wraps a native ElementComparerData in a weak link that does not own it, for use when a proxy
 * borrows the object. assign replaces any current link with a freshly allocated 8-byte weak
 * pointer to the given object's referenceable base. isValid and getValidPtr look the object up
 * through that link. deleteWeakPointer, reached from Dispose, frees the link and resets m_weakPtr
 * to null.
 */
namespace Autodesk.Revit {
    internal class ElementComparerDataWeakRef : System.IDisposable {
        private unsafe ElementComparerDataWeakPointer* m_weakPtr;

        private void ReleaseOnDispose() {
            deleteWeakPointer();
        }
        private void ReleaseOnFinalize() {
            deleteWeakPointer();
        }

        internal unsafe void assign(ElementComparerData* pObject) {
            deleteWeakPointer();
            // The 8-byte request pairs with the 8 given to delete when construction fails.
            ElementComparerDataWeakPointer* allocated = (ElementComparerDataWeakPointer*)Module1.@new(8ul);
            bool constructed = false;
            ElementComparerDataWeakPointer* weakPointer;
            // If anything inside the try throws, the finally frees the allocation because
            // constructed is still false. The old link was already deleted, so the instance ends
            // up holding no link.
            try {
                if (allocated != null) {
                    ReferenceableClass* target;
                    // A null pointer is allowed and yields a link with a null target.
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
                constructed = true;
            } finally {
                if (!constructed) {
                    Module1.delete(allocated, 8ul);
                }
            }
            m_weakPtr = weakPointer;
            System.GC.KeepAlive(this);
        }

        internal unsafe bool isValid() {
            Module1.validateManagedInstance(m_weakPtr);
            // The result is true while the linked native object still resolves through the proxy
            // link, and false once the link reports no object.
            bool valid = Module1.GetAssociatedObject((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        internal unsafe ElementComparerData* getValidPtr() {
            Module1.validateManagedInstance(m_weakPtr);
            // validateManagedInstance checks the weak pointer before the link is read, and
            // validateNativeInstance checks the resolved object before it is returned.
            ElementComparerData* target = (ElementComparerData*)Module1.GetAssociatedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(target);
            System.GC.KeepAlive(this);
            return target;
        }

        private unsafe void deleteWeakPointer() {
            try {
                ElementComparerDataWeakPointer* weakPointer = m_weakPtr;
                if (weakPointer != null) {
                    Module1.DeleteWeakPointer(weakPointer, 1u);
                }
            } finally {
                // m_weakPtr is reset even if DeleteWeakPointer throws, so repeated release calls
                // never free it twice.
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
        /// <summary>
        /// Dispose(true) deletes the link, and SuppressFinalize then takes this object off the
        /// finalization queue.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
