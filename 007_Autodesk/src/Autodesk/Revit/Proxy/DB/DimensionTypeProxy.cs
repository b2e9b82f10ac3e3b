namespace Autodesk.Revit.Proxy.DB {
    using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.Exceptions;
    using Autodesk.Revit.Proxy.DB.Lighting;
    using Autodesk.Revit.Proxy.DB.Analysis;
    using Autodesk.Revit.Proxy.DB.Mechanical;

    /// <summary>
    /// Proxy for the dimension type element. It has no extra native fields, and ElementTypeProxy
    /// manages the pointer.
    /// </summary>
    internal partial class DimensionTypeProxy
        : ElementTypeProxy
    {
        /// <summary>
        /// Finalizer
        /// </summary>
        ~DimensionTypeProxy()
        {
            // Only the non-deterministic path is run from here; Dispose(true) is never reached
            // from the finalizer.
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
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {}

        #region IDisposable implementation
        /// <summary>
        /// Implementation of disposable pattern.  This is called either by Dispose(void) or, rarely, by the Finalizer.
        /// </summary>
        /// <param name="manager">True if deterministic cleanup or False if finalizer cleanup</param>
        protected override void Dispose(bool manager)
        {
            // The same pattern as the other element proxies: release this level first, then always
            // call base.
            if (manager)
            { // Deterministic cleanup
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // Running base in finally keeps the base pointer from being left held when
                    // this level fails.
                    base.Dispose(true);
                }
            }
            else
            { // Non Deterministic cleanup
                try
                {
                    // false is passed on the finalizer path so no managed references are followed.
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        #endregion
    }
}
