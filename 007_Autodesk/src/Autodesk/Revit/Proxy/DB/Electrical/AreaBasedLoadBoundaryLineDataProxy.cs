namespace Autodesk.Revit.Proxy.DB.Electrical {
    using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.Exceptions;

    /// <summary>
    /// Proxy for an area-based load boundary line data accessor. It reads through an owned copy
    /// when it has one, and otherwise through a weak handle.
    /// </summary>
    internal partial class AreaBasedLoadBoundaryLineDataProxy
        : IDisposable
    {
        /// <summary>
        /// internal reference to represent a weak pointer to a managed object
        /// </summary>
        protected readonly global::Autodesk.Revit.AreaBasedLoadBoundaryWeakHandle m_wpRefObject;

        /// <summary>
        /// internal reference to represent an owned pointer, used when the managed version of this object is deleted, but the proxy is long lived.  This happens in rare circumstances (document and application shutdown)
        /// </summary>
        protected unsafe AreaBasedLoadBoundaryLineDataAccessor* m_pOwnedObject;

        /// <summary>
        /// Finalizer
        /// </summary>
        ~AreaBasedLoadBoundaryLineDataProxy()
        {
            // The finalizer passes false, which sends ownership through the hospice or exit
            // branches, never the direct delete.
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Release the underlying unmanaged resources.
        /// </summary>
        /// <param name="disposing">The managed object is being disposed</param>
        /// <remarks>
        /// The Managed object doesn't exist any more but other objects may be pointing at it so
        /// proxies still exist that contain a pointer to this Managed object.  The unmanaged
        /// object itself probably hasn't been destroyed yet but any actual dereference would
        /// cause a crash.  We have to mark them as invalid as a result.  
        ///```
        ///class Foo 
        ///{
        /// Bar m_bar;
        /// public Foo(Bar bar)
        /// {
        ///   m_bar = bar;
        /// }
        /// public Bar GetBar()
        /// {
        ///   return m_bar;
        /// }
        ///}
        ///
        ///{
        ///  Bar bar = new Bar(0);
        ///  using(Foo foo = new Foo(bar))
        ///  {
        ///   Bar foo_bar = foo.GetBar();
        ///  }
        ///  // foo_bar is not usable here.  You must not hold onto a proxy when the real object goes out of scope
        ///  // Proxy users must ensure that the managed object is alive while they use the proxy.
        ///  // In other words, the proxy is always valid because the managed object is alive.  You must not use a proxy of this object after the managed object dies.
        /// }
        /// ```
        /// </remarks>
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            // Clean up any owned unmanaged memory  
            AreaBasedLoadBoundaryLineDataAccessor* managedPtr = m_pOwnedObject;
            // Only an owned pointer is released here; a proxy that only holds a weak reference
            // frees nothing native.
            if (managedPtr != null)
            {
                // On deterministic dispose the owned object is torn down and freed right away. The
                // size passed to delete, 32, has to match the native allocation.
                if (disposing)
                {
                    // This is a standard dispose
                    // We don't need to do anything except delete the object if we own it as this is a deterministic dispose call
                    AreaBasedLoadBoundaryLineDataAccessor* disposable = managedPtr;
                    // The teardown call runs before the memory is freed.
                    Module1.DestructAreaBasedLoadBoundaryLineDataAccessor(disposable);
                    Module1.delete(disposable, 32ul);
                }
                else if (Module1.get_mg_hospice() != null)
                {
                    // The discarded objects hospice is active - so we need to kick this guy out - this is the expected case.
                    // This is a Non deterministic cleanup, defer any management code (POT regeneration code) to a correct context
                    DiscardedObjectsHospice* hospice = Module1.getHospicePtr(Module1.get_mg_hospice());
                    // The field is read again just before the handoff, so the hospice gets the
                    // current pointer.
                    managedPtr = m_pOwnedObject;
                    
                    // After the handoff the hospice owns the object; this proxy only clears its
                    // field below.
                    Module1.addToHospice(hospice, managedPtr);
                }
                else
                {
                    // With no hospice, the object is only deleted when this check allows it;
                    // otherwise it is left undeleted.
                    if (Module1.get_mg_hospiceUsable())
                    {
                        // This is a Non deterministic cleanup, defer any management code (POT regeneration code) until the end, or never
                        managedPtr = m_pOwnedObject;
                        AreaBasedLoadBoundaryLineDataAccessor* disposable = managedPtr;
                        // This null check covers the field having been cleared since the outer
                        // check.
                        if (disposable != null)
                        {
                            Module1.DestructAreaBasedLoadBoundaryLineDataAccessor(disposable);
                            Module1.delete(disposable, 32ul);
                        }
                    }
                    // else - device lost handler - there's nothing to do
                }
                // mark as null
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// determine if the proxy is valid
        /// </summary>
        public unsafe bool IsValidObject
        {
            // Valid while it owns a copy or its weak handle still resolves.
            get
            {
                bool ret;
                // The owned copy is checked first because it stays usable after the managed owner
                // is gone.
                if (m_pOwnedObject != null)
                    ret = true; // we're valid - we have our own memory despite the manager owner going away
                else
                    ret = m_wpRefObject.isValid();
                // KeepAlive keeps the finalizer from clearing the owned pointer in the middle of
                // this check.
                GC.KeepAlive(this);
                return (ret);
            }
        }

        #region nativeObject
        /// <summary>
        /// Gets the valid AreaBasedLoadBoundaryLineDataAccessor object, throws otherwise
        /// </summary>
        /// <exceptions cref="Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy">Thrown when accessing an invalid cached value</exceptions>
        protected unsafe AreaBasedLoadBoundaryLineDataAccessor* getValidObject()
        {
            // Priority goes to the owned pointer, then the weak handle.
            AreaBasedLoadBoundaryLineDataAccessor* ret;
            if (m_pOwnedObject != null)
                ret = m_pOwnedObject; // we're valid - we have our own memory despite our owner going away
            else
                ret = m_wpRefObject.getValidPtr();

            // Null from both means the object is gone; callers get InvalidObjectExceptionProxy and
            // never a null pointer.
            if (ret == null)
                throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIAreaBasedLoadBoundaryLineDataAccessorProxy.cpp", 203, "Autodesk::Revit::Proxy::DB::Electrical::AreaBasedLoadBoundaryLineDataProxy::getValidObject"), "Cannot access disposed object of type AreaBasedLoadBoundaryLineDataAccessor.");
            // KeepAlive keeps an owned pointer from being freed by the finalizer before it is
            // returned.
            GC.KeepAlive(this);
            return (ret);
        }

        /// <summary>
        /// Gets the valid ptr - for use by Proxies ONLY
        /// </summary>
        internal unsafe AreaBasedLoadBoundaryLineDataAccessor* getNativeObjectAsAreaBasedLoadBoundaryLineDataAccessor()
        {
            // The accessor used by other proxies goes through the same validity check.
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
            // Only the deterministic path frees the weak handle; on the finalizer path the handle
            // frees itself.
            if (manager)
            { // Deterministic cleanup
                try
                {
                    // The owned copy is released first, while the weak handle is still intact.
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // In finally, so the weak pointer is freed even if the owned release throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            { // Non Deterministic cleanup
                // The finalizer path releases the owned copy only and leaves the weak handle
                // alone.
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Default public implementation of disposable pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The finalizer is suppressed after a full dispose.
            GC.SuppressFinalize(this);
            // KeepAlive stops collection while Dispose is running.
            GC.KeepAlive(this);
        }
        #endregion
    }
}
