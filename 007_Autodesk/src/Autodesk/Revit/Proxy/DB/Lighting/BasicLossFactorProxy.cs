namespace Autodesk.Revit.Proxy.DB.Lighting {
    using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.Exceptions;

    /// <summary>
    /// Basic loss factor proxy. The pointer is upcast to LossFactor, where ownership is held.
    /// </summary>
    internal class BasicLossFactorProxy
        : LossFactorProxy
    {
        /// <summary>
        /// Construct from native pointer
        /// </summary>
        internal unsafe BasicLossFactorProxy(BasicLossFactor* @object, bool owned)
            : base((LossFactor*)@object, owned)
        {}

        /// <summary>
        /// Construct from native pointer
        /// </summary>
        internal unsafe BasicLossFactorProxy(BasicLossFactor* @object)
            : base((LossFactor*)@object)
        {}

        /// <summary>
        /// native object constructor (copy)
        /// </summary>
        /// <param name="other">The item to copy from</param>
        internal unsafe BasicLossFactorProxy(BasicLossFactorProxy other)
            : base((LossFactor*)Module1.ConstructBasicLossFactor(other), true)
        {}

        /// <summary>
        /// native inpun type constructor
        /// </summary>
        internal unsafe BasicLossFactorProxy(double lossFactorIn)
            : base((LossFactor*)Module1.ConstructBasicLossFactor(lossFactorIn), true)
        {}

        /// <summary>
        /// Native empty constructor
        /// </summary>
        internal unsafe BasicLossFactorProxy()
            : base((LossFactor*)Module1.ConstructBasicLossFactor(), true)
        {}

        /// <summary>
        /// Finalizer
        /// </summary>
        ~BasicLossFactorProxy()
        {
            // The finalizer passes false to this level's release; owned memory is freed by the
            // base chain.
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
            // Release this level, then always call LossFactorProxy so owned native memory is
            // freed.
            if (manager)
            { // Deterministic cleanup
                // The try/finally means an owned loss factor is still released when this level
                // throws.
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
                // The finalizer path has the same order with false.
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
