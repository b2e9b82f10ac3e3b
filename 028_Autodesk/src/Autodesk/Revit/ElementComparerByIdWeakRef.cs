/*
 * Keeps a non-owning link to a native ElementComparerById through a separately allocated 8-byte
 * weak pointer, so managed code can ask whether that object still exists without holding it alive.
 * assign drops any earlier link and builds a new one, isValid and getValidPtr read the current
 * target through it, and Dispose deletes the link. m_weakPtr is the only state: it is null before
 * assign and after any release, and both readers hand it to validateManagedInstance before use.
 */
namespace Autodesk.Revit {
    internal class ElementComparerByIdWeakRef : System.IDisposable {
        private unsafe ElementComparerByIdWeakPointer* m_weakPtr;

        internal unsafe ElementComparerByIdWeakRef() {
            m_weakPtr = null;
        }

        private void ReleaseOnDispose() {
            deleteWeakPointer();
        }
        private void ReleaseOnFinalize() {
            deleteWeakPointer();
        }

        internal unsafe void assign(ElementComparerById* pObject) {
            deleteWeakPointer();
            // The size requested here must match the 8 passed to delete in the failure path below.
            ElementComparerByIdWeakPointer* allocated = (ElementComparerByIdWeakPointer*)Module1.@new(8ul);
            // If GetReferenceableBase or CreateWeakProxyLink throws, constructed stays false and
            // the finally frees the raw block. m_weakPtr then stays null, because
            // deleteWeakPointer already cleared it at the top.
            bool constructed = false;
            ElementComparerByIdWeakPointer* weakPointer;
            try {
                if (allocated != null) {
                    ReferenceableClass* target;
                    // A null comparer still produces a link, built with a null target.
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

        internal unsafe ElementComparerById* getValidPtr() {
            Module1.validateManagedInstance(m_weakPtr);
            ElementComparerById* target = (ElementComparerById*)Module1.GetAssociatedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(target);
            System.GC.KeepAlive(this);
            return target;
        }

        internal unsafe bool isValid() {
            Module1.validateManagedInstance(m_weakPtr);
            // Reports whether the link currently resolves to a native object, without touching
            // that object.
            bool valid = Module1.GetAssociatedObject((ProxyLink*)m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return valid;
        }

        private unsafe void deleteWeakPointer() {
            try {
                ElementComparerByIdWeakPointer* weakPointer = m_weakPtr;
                if (weakPointer != null) {
                    // The field is cleared in finally even if DeleteWeakPointer throws, so a later
                    // assign or Dispose never deletes the same pointer twice.
                    Module1.DeleteWeakPointer(weakPointer, 1u);
                }
            } finally {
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
        /// Both release paths end in deleteWeakPointer, so a second Dispose finds a null field and
        /// deletes nothing.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
