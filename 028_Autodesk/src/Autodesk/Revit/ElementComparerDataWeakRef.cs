namespace Autodesk.Revit {
    /// <summary>
    /// Weak link to comparer data; releasing it never frees the data itself.
    /// </summary>
    internal class ElementComparerDataWeakRef : System.IDisposable {
        private unsafe ElementComparerDataWeakPointer* m_weakPtr;

        private void ReleaseOnDispose() {
            deleteWeakPointer();
        }
        private void ReleaseOnFinalize() {
            deleteWeakPointer();
        }

        /// <summary>
        /// Nulling in finally makes repeated Dispose or a Dispose followed by finalization
        /// harmless.
        /// </summary>
        private unsafe void deleteWeakPointer() {
            try {
                ElementComparerDataWeakPointer* weakPointer = m_weakPtr;
                if (weakPointer != null) {
                    Module1.dax(weakPointer, 1u);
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
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
