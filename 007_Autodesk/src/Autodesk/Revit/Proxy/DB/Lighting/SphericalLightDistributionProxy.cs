/*
 * Proxy for a native spherical light distribution, kept by the base LightDistributionProxy as a
 * LightDistribution pointer. Existing pointers can be adopted, or Module1 can create a new
 * distribution, either copied from another proxy or default-built; in that case true is passed so
 * this proxy owns it. Disposal runs the local release hook and then always reaches the base
 * Dispose.
 */
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class SphericalLightDistributionProxy : LightDistributionProxy
    {
        internal unsafe SphericalLightDistributionProxy(global::SphericalLightDistribution* @object, bool owned)
            : base((global::LightDistribution*)@object, owned)
        {
        }

        internal unsafe SphericalLightDistributionProxy(global::SphericalLightDistribution* @object)
            : base((global::LightDistribution*)@object)
        {
        }

        /// <summary>
        /// A fresh native copy is made from other, so each proxy owns its own object and disposing
        /// one does not invalidate the other.
        /// </summary>
        internal unsafe SphericalLightDistributionProxy(SphericalLightDistributionProxy other)
            : base((global::LightDistribution*)global::Module1.ConstructSphericalLightDistribution(other), true)
        {
        }

        internal unsafe SphericalLightDistributionProxy()
            : base((global::LightDistribution*)global::Module1.ConstructSphericalLightDistribution(), true)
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
        /// Empty here, so this level adds no cleanup beyond the base class.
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
                        ReleaseUnmanagedResources(true);
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                    return;
                }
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
    }
}
