namespace Autodesk.Revit {
    /// <summary>
    /// The core proxies' weak link to a borrowed native object: it resolves to null once the native side
    /// has freed the object, and releasing it never frees the object itself.
    /// </summary>
    internal class ProxyWeakRef : System.IDisposable {
        private unsafe ProxyLink* m_weakPtr;

        /// <summary>Drops any earlier link first; a null object yields no link.</summary>
        internal unsafe void assign(void* pObject) {
            deleteWeakPointer();
            if (pObject != null) {
                ProxyLink* link = (ProxyLink*)global::NativeHost.Heap.New(8ul);
                global::NativeHost.Links.Create(link, pObject);
                m_weakPtr = link;
            }
        }

        internal unsafe bool isValid() {
            return getValidPtr() != null;
        }

        internal unsafe void* getValidPtr() {
            global::NativeHost.Heap.Validate(m_weakPtr);
            void* target = global::NativeHost.Links.Get(m_weakPtr);
            global::NativeHost.Heap.Validate(target);
            System.GC.KeepAlive(this);
            return target;
        }

        private unsafe void deleteWeakPointer() {
            try {
                if (m_weakPtr != null) {
                    global::NativeHost.Links.Destroy(m_weakPtr, 1u);
                }
            } finally {
                m_weakPtr = null;
            }
        }

        public void Dispose() {
            deleteWeakPointer();
            System.GC.SuppressFinalize(this);
        }

        ~ProxyWeakRef() {
            deleteWeakPointer();
        }
    }
}
