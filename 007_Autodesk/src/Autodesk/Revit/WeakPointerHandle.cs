namespace Autodesk.Revit {
    using System;

    /// <summary>
    /// Holds a native weak pointer for a proxy and releases it on dispose or finalization
    /// </summary>
    internal partial class WeakPointerHandle
        : IDisposable
    {
        /// <summary>
        /// the native weak pointer
        /// </summary>
        private unsafe NativeWeakPointer* m_weakPtr;

        /// <summary>
        /// Finalizer
        /// </summary>
        ~WeakPointerHandle()
        {
            // The finalizer frees the native weak pointer if Dispose was never called;
            // deleteWeakPointer leaves m_weakPtr null, so running it twice is harmless.
            deleteWeakPointer();
        }

        /// <summary>
        /// Delete the native weak pointer and mark it as gone
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            // The finally nulls the field even if the native release throws, so a later Dispose or
            // finalizer never releases the same pointer twice.
            try
            {
                NativeWeakPointer* weakPtr = m_weakPtr;
                // A null pointer means it was already released or never set; in that case nothing
                // is called.
                if (weakPtr != null)
                    Module1.releaseWeakReference(weakPtr, 1u);
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        #region IDisposable implementation
        /// <summary>
        /// Implementation of disposable pattern.  The weak pointer is released for deterministic and finalizer cleanup alike.
        /// </summary>
        /// <param name="disposing">True if deterministic cleanup or False if finalizer cleanup</param>
        protected virtual void Dispose(bool disposing)
        {
            // A weak pointer owns no managed state, so both cleanup paths do the same thing.
            deleteWeakPointer();
        }

        /// <summary>
        /// Default public implementation of disposable pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Once the pointer is freed, the finalizer would have nothing left to do, so it is
            // suppressed.
            GC.SuppressFinalize(this);
            // KeepAlive stops the GC from collecting this object and running its finalizer while
            // Dispose is still running.
            GC.KeepAlive(this);
        }
        #endregion
    }
}
