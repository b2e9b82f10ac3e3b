namespace Autodesk.Revit.Proxy.DB.Structure {
    using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.Exceptions;
    using Autodesk.Revit.Proxy.DB;

    /// <summary>
    /// Proxy for the association manager element; it adds no native state of its own, so all
    /// pointer ownership and invalidation is left to ElementProxy.
    /// </summary>
    internal partial class AnalyticalToPhysicalAssociationManagerProxy
        : ElementProxy
    {
        /// <summary>
        /// Finalizer
        /// </summary>
        ~AnalyticalToPhysicalAssociationManagerProxy()
        {
            // The finalizer passes false so that no other managed object, which may already have
            // been finalized, is touched here.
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
            // The flag picks between deterministic and finalizer cleanup, and the same flag is
            // passed on to both this level and the base.
            if (manager)
            { // Deterministic cleanup
                // The try/finally makes sure the base still releases its native pointer even if
                // this level's release throws.
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // Base cleanup runs after this level, so derived state is released while the
                    // base pointer is still there.
                    base.Dispose(true);
                }
            }
            else
            { // Non Deterministic cleanup
                // The finalizer path keeps the same order and the same try/finally guarantee, only
                // with false.
                try
                {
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
