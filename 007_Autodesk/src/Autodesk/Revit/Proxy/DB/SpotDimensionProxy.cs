/*
 * Proxy for a native SpotElevation, cast to the Dimension type and kept by the base
 * DimensionProxy, so spot dimensions share the dimension proxy's storage. Constructors only adopt
 * a caller's pointer, with or without an ownership flag. Dispose calls ReleaseOnDispose or
 * ReleaseOnFinalize and then the base Dispose.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal class SpotDimensionProxy : DimensionProxy
    {
        internal unsafe SpotDimensionProxy(global::SpotElevation* @object, bool owned)
            : base((global::Dimension*)@object, owned)
        {
        }

        internal unsafe SpotDimensionProxy(global::SpotElevation* @object)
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
                        // Inside finally so the base cleanup is never skipped.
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
