namespace Autodesk.Revit {
    using System;

    /// <summary>
    /// Holds a native weak pointer to an AreaBasedLoadBoundaryLineDataAccessor and releases it on dispose or finalization
    /// </summary>
    internal partial class AreaBasedLoadBoundaryWeakHandle
        : IDisposable
    {
        /// <summary>
        /// the native weak pointer
        /// </summary>
        private unsafe NativeAreaBasedLoadBoundaryWeakPointer* m_weakPtr;

        /// <summary>
        /// Finalizer
        /// </summary>
        ~AreaBasedLoadBoundaryWeakHandle()
        {
            // The finalizer frees the native weak pointer if Dispose was skipped; the field is
            // nulled, so a later call does nothing.
            deleteWeakPointer();
        }

        /// <summary>
        /// Gets the native object the weak pointer refers to, after validating both sides
        /// </summary>
        internal unsafe AreaBasedLoadBoundaryLineDataAccessor* getValidPtr()
        {
            // The weak pointer is checked before it is dereferenced, and the resolved native
            // pointer is checked after.
            Module1.validateManagedInstance(m_weakPtr);
            // The weak pointer is resolved through its ProxyLink view to get the current native
            // object.
            AreaBasedLoadBoundaryLineDataAccessor* ptr = (AreaBasedLoadBoundaryLineDataAccessor*)Module1.GetProxyLinkObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(ptr);
            // KeepAlive keeps the handle, and so its weak pointer, from being finalized during the
            // lookup.
            GC.KeepAlive(this);
            return (ptr);
        }

        /// <summary>
        /// Delete the native weak pointer and mark it as gone
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            // The try/finally means a throwing release still leaves m_weakPtr null, so there is no
            // second release.
            try
            {
                // A local copy is checked so that an already cleared handle calls nothing.
                NativeAreaBasedLoadBoundaryWeakPointer* weakPtr = m_weakPtr;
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
            // Dispose and the finalizer both only free the weak pointer.
            deleteWeakPointer();
        }

        /// <summary>
        /// Default public implementation of disposable pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed because the pointer is already freed.
            GC.SuppressFinalize(this);
            // KeepAlive stops collection while Dispose is running.
            GC.KeepAlive(this);
        }
        #endregion
    }
}
