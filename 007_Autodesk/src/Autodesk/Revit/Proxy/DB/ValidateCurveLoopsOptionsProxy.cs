namespace Autodesk.Revit.Proxy.DB {
    using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.Exceptions;

    /// <summary>
    /// Proxy for ValidateCurveLoopsOptions. It reads through an owned copy when there is one, and
    /// otherwise through a weak handle.
    /// </summary>
    internal class ValidateCurveLoopsOptionsProxy
        : IDisposable
    {
        /// <summary>
        /// internal reference to represent a weak pointer to a managed object
        /// </summary>
        protected readonly global::Autodesk.Revit.ValidateCurveLoopsWeakHandle m_wpRefObject;

        /// <summary>
        /// internal reference to represent an owned pointer, used when the managed version of this object is deleted, but the proxy is long lived.  This happens in rare circumstances (document and application shutdown)
        /// </summary>
        protected unsafe ValidateCurveLoopsOptions* m_pOwnedObject;

        /// <summary>
        /// Finalizer
        /// </summary>
        ~ValidateCurveLoopsOptionsProxy()
        {
            // The finalizer passes false, so the owned object goes to the hospice or the exit
            // path, never the direct delete.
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
            ValidateCurveLoopsOptions* managedPtr = m_pOwnedObject;
            // A proxy that only holds a weak reference has no native memory of its own to free.
            if (managedPtr != null)
            {
                // Deterministic dispose tears down and frees right away. The delete size, 24, has
                // to match the native allocation.
                if (disposing)
                {
                    // This is a standard dispose
                    // We don't need to do anything except delete the object if we own it as this is a deterministic dispose call
                    ValidateCurveLoopsOptions* disposable = managedPtr;
                    // Teardown comes before the memory is freed.
                    Module1.DestructValidateCurveLoopsOptions(disposable);
                    Module1.delete(disposable, 24ul);
                }
                else if (Module1.get_mg_hospice() != null)
                {
                    // The discarded objects hospice is active - so we need to kick this guy out - this is the expected case.
                    // This is a Non deterministic cleanup, defer any management code (POT regeneration code) to a correct context
                    DiscardedObjectsHospice* hospice = Module1.getHospicePtr(Module1.get_mg_hospice());
                    // The field is read again just before the handoff.
                    managedPtr = m_pOwnedObject;
                    
                    // After the handoff the hospice owns the object; only the field is cleared
                    // here.
                    Module1.addToHospice(hospice, managedPtr);
                }
                else
                {
                    // With no hospice, the object is deleted only when this check allows;
                    // otherwise it is left undeleted.
                    if (Module1.get_mg_hospiceUsable())
                    {
                        // This is a Non deterministic cleanup, defer any management code (POT regeneration code) until the end, or never
                        managedPtr = m_pOwnedObject;
                        ValidateCurveLoopsOptions* disposable = managedPtr;
                        // The null check covers the field having been cleared since the outer
                        // check.
                        if (disposable != null)
                        {
                            Module1.DestructValidateCurveLoopsOptions(disposable);
                            Module1.delete(disposable, 24ul);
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
                // The owned copy is checked first because it outlives the managed owner.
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
        /// Gets the valid ValidateCurveLoopsOptions object, throws otherwise
        /// </summary>
        /// <exceptions cref="Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy">Thrown when accessing an invalid cached value</exceptions>
        protected unsafe ValidateCurveLoopsOptions* getValidObject()
        {
            // The owned pointer wins; the weak handle is the fallback.
            ValidateCurveLoopsOptions* ret;
            if (m_pOwnedObject != null)
                ret = m_pOwnedObject; // we're valid - we have our own memory despite our owner going away
            else
                ret = m_wpRefObject.getValidPtr();

            // Null from both means disposed; callers get an exception, never a null pointer.
            if (ret == null)
                throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIBoundaryValidationProxy.cpp", 76, "Autodesk::Revit::Proxy::DB::ValidateCurveLoopsOptionsProxy::getValidObject"), "Cannot access disposed object of type ValidateCurveLoopsOptions.");
            // KeepAlive keeps the finalizer from freeing an owned pointer before it is returned.
            GC.KeepAlive(this);
            return (ret);
        }

        /// <summary>
        /// Gets the valid ptr - for use by Proxies ONLY
        /// </summary>
        internal unsafe ValidateCurveLoopsOptions* getNativeObjectAsValidateCurveLoopsOptions()
        {
            // Other proxies go through the same validity check here.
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
                    // The owned copy is released first, while the handle is still intact.
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // In finally, so the weak pointer is freed even when the owned release throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            { // Non Deterministic cleanup
                // The finalizer path releases only the owned copy.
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
