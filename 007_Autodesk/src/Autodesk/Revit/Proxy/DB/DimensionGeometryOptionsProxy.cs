namespace Autodesk.Revit.Proxy.DB {
    using System;
    using Autodesk.Revit.Proxy.Exceptions;

    internal partial class DimensionGeometryOptionsProxy
        : IDisposable
    {
        /// <summary>
        /// internal reference to represent a weak pointer to a managed object
        /// </summary>
        protected readonly global::Autodesk.Revit.WeakPointerHandle m_wpRefObject;

        /// <summary>
        /// internal reference to represent an owned pointer, used when the managed version of this object is deleted, but the proxy is long lived.  This happens in rare circumstances (document and application shutdown)
        /// </summary>
        protected unsafe DimensionGeometryOptions* m_pOwnedObject;

        /// <summary>
        /// Finalizer
        /// </summary>
        ~DimensionGeometryOptionsProxy()
        {
            // The finalizer passes false. m_wpRefObject is left alone here because it has its own
            // finalizer.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// determine if the proxy is valid
        /// </summary>
        public unsafe bool IsValidObject
        {
            // A proxy counts as valid while it either owns its native copy or its weak reference
            // still resolves.
            get
            {
          bool ret;
          // An owned copy outlives the managed owner, so it is checked before the weak reference.
          if (m_pOwnedObject != null)
              ret = true; // we're valid - we have our own memory despite our owner going away
          else
                ret = m_wpRefObject.isValid();
          // KeepAlive keeps this object, and with it the owned pointer, alive until the check is
          // done.
          GC.KeepAlive(this);
          return (ret);
            }
        }

        #region nativeObject
        /// <summary>
        /// Gets the valid DimensionGeometryOptions object, throws otherwise
        /// </summary>
        /// <exceptions cref="Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy">Thrown when accessing an invalid cached value</exceptions>
        protected unsafe DimensionGeometryOptions* getValidObject()
        {
            // The owned pointer takes priority over the weak one, and the weak one is only used
            // when nothing is owned.
            DimensionGeometryOptions* ret;
            if (m_pOwnedObject != null)
                ret = m_pOwnedObject; // we're valid - we have our own memory despite our owner going away
            else
                ret = m_wpRefObject.getValidPtr();

            // A null result means both sources are gone; callers get an
            // InvalidObjectExceptionProxy and never a null pointer.
            if (ret == null)
                throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIDimensionGeometryOptionsProxy.cpp", 156, "Autodesk::Revit::Proxy::DB::DimensionGeometryOptionsProxy::getValidObject"), "Cannot access disposed object of type DimensionGeometryOptions.");
            // This keeps the proxy from being finalized while the pointer is being fetched, which
            // could otherwise free an owned pointer mid-call.
            GC.KeepAlive(this);
            return (ret);
        }

        /// <summary>
        /// Gets the valid ptr - for use by Proxies ONLY
        /// </summary>
        internal unsafe DimensionGeometryOptions* getNativeObjectAsDimensionGeometryOptions()
        {
            // Derived proxies go through this so they get the same validity check and throw.
            return (getValidObject());
        }
        #endregion
        #region IDisposable implementation
        /// <summary>
        /// Implementation of disposable pattern.  This is called either by Dispose(void) or, rarely, by the Finalizer.
        /// </summary>
        /// <param name="manager">True if deterministic cleanup or False if finalizer cleanup</param>
        protected virtual void Dispose(bool manager)
        {
            // Only a deterministic dispose releases the weak handle. On the finalizer path the
            // handle may already be finalized, and its own finalizer frees it.
            if (manager)
            { // Deterministic cleanup
                try
                {
                    // Owned native memory is released before the weak handle, so the handle is
                    // still valid during the release.
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // In finally, so the weak pointer is freed even when releasing the owned
                    // object throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            { // Non Deterministic cleanup
                // No finally is used here, because the weak handle is not touched on this path.
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Default public implementation of disposable pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After a full dispose the finalizer would only repeat the work.
            GC.SuppressFinalize(this);
            // KeepAlive keeps the object from being collected before Dispose(true) has returned.
            GC.KeepAlive(this);
        }
        #endregion
    }
}
