namespace Autodesk.Revit.Proxy.DB {
    using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.Exceptions;

    /// <summary>
    /// Arc length dimension proxy; it derives from the angular dimension proxy, so the pointer is
    /// upcast twice before it reaches DimensionProxy.
    /// </summary>
    internal class ArcLengthDimensionProxy
        : AngularDimensionProxy
    {
        /// <summary>
        /// Construct from native pointer
        /// </summary>
        internal unsafe ArcLengthDimensionProxy(ArcLengthDim* @object, bool owned)
            : base((AngularDim*)@object, owned)
        {}

        /// <summary>
        /// Construct from native pointer
        /// </summary>
        internal unsafe ArcLengthDimensionProxy(ArcLengthDim* @object)
            : base((AngularDim*)@object)
        {}

        /// <summary>
        /// Finalizer
        /// </summary>
        ~ArcLengthDimensionProxy()
        {
            // The finalizer passes false to this level's release.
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
            // Cleanup runs from arc length to angular to DimensionProxy, each base call in a
            // finally.
            if (manager)
            { // Deterministic cleanup
                // The angular and dimension levels still release even if this one throws.
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            { // Non Deterministic cleanup
                // The finalizer path has the same chain with false.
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
