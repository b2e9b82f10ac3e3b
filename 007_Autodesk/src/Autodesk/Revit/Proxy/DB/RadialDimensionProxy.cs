/*
 * Proxy for a native radial dimension, whose pointer is cast to the Dimension type and stored by
 * the base DimensionProxy. It only wraps pointers supplied by the caller, optionally with an
 * ownership flag. Dispose runs the local release step, which does nothing at this level, and then
 * the base Dispose inside finally.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal class RadialDimensionProxy : DimensionProxy
    {
        internal unsafe RadialDimensionProxy(global::RadialDim* @object, bool owned)
            : base((global::Dimension*)@object, owned)
        {
        }

        internal unsafe RadialDimensionProxy(global::RadialDim* @object)
            : base((global::Dimension*)@object)
        {
        }

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Left empty so that only the base DimensionProxy releases native state.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool disposing)
        {
            checked
            {
                if (disposing)
                {
                    try
                    {
                        ReleaseOnDispose();
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                    return;
                }
                try
                {
                    ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
