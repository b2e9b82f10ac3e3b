/*
 * Holds a weak, non-owning link to a native ElementComparerByParameter, so the proxy that borrows
 * one can detect when it is gone. The link is an 8-byte native weak pointer created in assign and
 * deleted by deleteWeakPointer. assign always deletes the old link first, so at most one link
 * exists per instance. isValid and getValidPtr resolve the target through that link, and Dispose
 * clears it. Until assign runs, m_weakPtr is null.
 */
namespace Autodesk.Revit {
    internal class ElementComparerByParameterWeakRef : System.IDisposable {
        private unsafe ElementComparerByParameterWeakPointer* m_weakPtr;

        internal unsafe ElementComparerByParameterWeakRef() {
            m_weakPtr = null;
        }

        private void ReleaseOnDispose() {
            deleteWeakPointer();
        }
        private void ReleaseOnFinalize() {
            deleteWeakPointer();
        }

        internal unsafe void assign(ElementComparerByParameter* pObject) {
            deleteWeakPointer();
            // Eight bytes are allocated, and the same count is given to delete if building the
            // link fails.
            ElementComparerByParameterWeakPointer* allocated = (ElementComparerByParameterWeakPointer*)Module1.@new(8ul);
            // constructed is set only after the link is built, so an exception from
            // GetReferenceableBase or CreateWeakProxyLink frees the block in finally and leaves
            // m_weakPtr null from the earlier deleteWeakPointer.
            bool constructed = false;
            ElementComparerByParameterWeakPointer* weakPointer;
            try {
                if (allocated != null) {
                    ReferenceableClass* target;
                    // The comparer pointer is reduced to its ReferenceableClass base, which is
                    // what the weak link tracks. A null comparer maps to a null target.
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

        /// <summary>
        /// The target pointer is read through the link, passed to validateNativeInstance, then
        /// returned. KeepAlive keeps this wrapper reachable until the native reads finish.
        /// </summary>
        internal unsafe ElementComparerByParameter* getValidPtr() {
            Module1.validateManagedInstance(m_weakPtr);
            ElementComparerByParameter* target = (ElementComparerByParameter*)Module1.GetAssociatedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(target);
            System.GC.KeepAlive(this);
            return target;
        }

        internal unsafe bool isValid() {
            Module1.validateManagedInstance(m_weakPtr);
            bool valid = Module1.GetAssociatedObject((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        private unsafe void deleteWeakPointer() {
            try {
                ElementComparerByParameterWeakPointer* weakPointer = m_weakPtr;
                if (weakPointer != null) {
                    Module1.DeleteWeakPointer(weakPointer, 1u);
                }
            } finally {
                // Clearing in finally makes release idempotent: after one call, the null check
                // skips DeleteWeakPointer.
                m_weakPtr = null;
            }
        }
        /// <summary>
        /// disposing only picks which helper runs; both delete the same weak pointer.
        /// </summary>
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
