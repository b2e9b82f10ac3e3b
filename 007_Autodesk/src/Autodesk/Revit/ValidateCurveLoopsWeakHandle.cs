namespace Autodesk.Revit {
    using System;

    /// <summary>
    /// Holds a native weak pointer to a ValidateCurveLoopsOptions and releases it on dispose or finalization
    /// </summary>
    internal partial class ValidateCurveLoopsWeakHandle
        : IDisposable
    {
        /// <summary>
        /// the native weak pointer
        /// </summary>
        private unsafe NativeValidateCurveLoopsWeakPointer* m_weakPtr;

        /// <summary>
        /// Finalizer
        /// </summary>
        ~ValidateCurveLoopsWeakHandle()
        {
            // The finalizer frees the weak pointer if Dispose was skipped; the field is nulled, so
            // running twice is harmless.
            deleteWeakPointer();
        }

        /// <summary>
        /// Gets the native object the weak pointer refers to, after validating both sides
        /// </summary>
        internal unsafe ValidateCurveLoopsOptions* getValidPtr()
        {
            // The weak pointer is checked first, and the resolved native pointer is checked after
            // lookup.
            Module1.validateManagedInstance(m_weakPtr);
            // The weak pointer is resolved through its ProxyLink view to get the current options
            // object.
            ValidateCurveLoopsOptions* ptr = (ValidateCurveLoopsOptions*)Module1.GetProxyLinkObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(ptr);
            // KeepAlive keeps the handle from being finalized during the lookup.
            GC.KeepAlive(this);
            return (ptr);
        }

        /// <summary>
        /// Delete the native weak pointer and mark it as gone
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            // The try/finally nulls the field even if the release throws, so there is never a
            // double release.
            try
            {
                // A null local means it was already released, and nothing is called.
                NativeValidateCurveLoopsWeakPointer* weakPtr = m_weakPtr;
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
            // Both cleanup paths only free the weak pointer.
            deleteWeakPointer();
        }

        /// <summary>
        /// Default public implementation of disposable pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed once the pointer is freed.
            GC.SuppressFinalize(this);
            // KeepAlive stops collection while Dispose is running.
            GC.KeepAlive(this);
        }
        #endregion
    }
}
