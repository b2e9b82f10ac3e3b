namespace Autodesk.Revit.Proxy.DB {
    using System;
    using Autodesk.Revit.Proxy.Exceptions;
    using Autodesk.Revit.Proxy.DB.Analysis;

    /// <summary>
    /// Utility proxy methods used when aligning multiple annotations
    /// </summary>
    internal partial class AnnotationMultipleAlignmentUtilsProxy
        : IDisposable
    {
        /// <summary>
        /// internal reference to represent an owned pointer, used when the managed version of this object is deleted, but the proxy is long lived.  This happens in rare circumstances (document and application shutdown)
        /// </summary>
        protected unsafe AnnotationMultipleAlignmentHelper* m_pOwnedObject;

        /// <summary>
        /// Construct from native pointer
        /// </summary>
        internal unsafe AnnotationMultipleAlignmentUtilsProxy(AnnotationMultipleAlignmentHelper* @object)
        {
            // The pointer is stored before the null check, so a null argument leaves the field
            // null and the constructor throws.
            m_pOwnedObject = @object;
            // The proxy has no weak reference, so it needs a real native object from the start;
            // null is rejected here.
            if (@object == null)
                throw new ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIAnnotationMultipleAlignmentHelperProxy.cpp", 25, "Autodesk::Revit::Proxy::DB::AnnotationMultipleAlignmentUtilsProxy::AnnotationMultipleAlignmentUtilsProxy"), "object");
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~AnnotationMultipleAlignmentUtilsProxy()
        {
            // This proxy only ever holds an owned pointer; the finalizer passes false to release
            // it.
            ReleaseUnmanagedResources(false);
        }

        #region nativeObject
        /// <summary>
        /// Gets the valid AnnotationMultipleAlignmentHelper object, throws otherwise
        /// </summary>
        /// <exceptions cref="Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy">Thrown when accessing an invalid cached value</exceptions>
        protected unsafe AnnotationMultipleAlignmentHelper* getValidObject()
        {
            // There is no weak fallback. Once the owned pointer is cleared, every access throws.
            AnnotationMultipleAlignmentHelper* ret = m_pOwnedObject;

            // Null here means the object was disposed or finalized after construction.
            if (ret == null)
                throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIAnnotationMultipleAlignmentHelperProxy.cpp", 112, "Autodesk::Revit::Proxy::DB::AnnotationMultipleAlignmentUtilsProxy::getValidObject"), "Cannot access disposed object of type AnnotationMultipleAlignmentHelper.");
            return (ret);
        }

        /// <summary>
        /// Gets the valid ptr - for use by Proxies ONLY
        /// </summary>
        internal unsafe AnnotationMultipleAlignmentHelper* getNativeObjectAsAnnotationMultipleAlignmentHelper()
        {
            // Derived proxies go through this so they get the disposed-object check.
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
            // There is no weak handle to release, so both branches only differ in the flag they
            // pass.
            if (manager)
            { // Deterministic cleanup
                ReleaseUnmanagedResources(true);
            }
            else
            { // Non Deterministic cleanup
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Default public implementation of disposable pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed once the owned pointer is released, so it is not released
            // again.
            GC.SuppressFinalize(this);
            // KeepAlive keeps the object from being collected while Dispose(true) is still
            // running.
            GC.KeepAlive(this);
        }
        #endregion
    }
}
