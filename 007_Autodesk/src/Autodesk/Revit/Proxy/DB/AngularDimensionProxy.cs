namespace Autodesk.Revit.Proxy.DB {
    using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.Exceptions;

    /// <summary>
    /// Angular dimension proxy. The native AngularDim pointer is upcast to Dimension, so validity
    /// checks and ownership live in DimensionProxy.
    /// </summary>
    internal class AngularDimensionProxy
        : DimensionProxy
    {
        /// <summary>
        /// Construct from native pointer
        /// </summary>
        internal unsafe AngularDimensionProxy(AngularDim* @object, bool owned)
            : base((Dimension*)@object, owned)
        {}

        /// <summary>
        /// Construct from native pointer
        /// </summary>
        internal unsafe AngularDimensionProxy(AngularDim* @object)
            : base((Dimension*)@object)
        {}

        /// <summary>
        /// Finalizer
        /// </summary>
        ~AngularDimensionProxy()
        {
            // This level holds nothing, so the finalizer only passes false down the release chain.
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
            // Each level in the dimension hierarchy releases its own part first and then calls
            // base, so cleanup goes from the most derived class to the root.
            if (manager)
            { // Deterministic cleanup
                // The finally makes sure DimensionProxy still frees or detaches the pointer if the
                // override throws.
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
                // Finalizer cleanup uses the same order, with false so that overrides avoid
                // touching other managed objects.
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
