/*
 * Proxy for a native SpotElevationStyle, cast to DimensionStyle and stored by the base
 * DimensionTypeProxy. Both constructors here adopt a pointer supplied by the caller, one also
 * taking an ownership flag. Dispose calls the release step matching the flag and then the base
 * Dispose with that same flag.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class SpotDimensionTypeProxy : DimensionTypeProxy
    {
        internal unsafe SpotDimensionTypeProxy(global::SpotElevationStyle* @object, bool owned)
            : base((global::DimensionStyle*)@object, owned)
        {
        }

        internal unsafe SpotDimensionTypeProxy(global::SpotElevationStyle* @object)
            : base((global::DimensionStyle*)@object)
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
        /// Empty, so only DimensionTypeProxy releases anything.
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
