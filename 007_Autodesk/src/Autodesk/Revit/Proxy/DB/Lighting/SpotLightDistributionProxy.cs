/*
 * Proxy for a native spot light distribution held by the base LightDistributionProxy as a
 * LightDistribution pointer. It adopts existing pointers or asks Module1 to build an owned native
 * object as a copy, from beam, field and tilt angles, or with native defaults. Dispose calls the
 * release hook and then the base Dispose, the latter inside finally so it runs even when the hook
 * fails.
 */
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class SpotLightDistributionProxy : LightDistributionProxy
    {
        internal unsafe SpotLightDistributionProxy(global::SpotLightDistribution* @object, bool owned)
            : base((global::LightDistribution*)@object, owned)
        {
        }

        internal unsafe SpotLightDistributionProxy(global::SpotLightDistribution* @object)
            : base((global::LightDistribution*)@object)
        {
        }

        internal unsafe SpotLightDistributionProxy(SpotLightDistributionProxy other)
            : base((global::LightDistribution*)global::Module1.ConstructSpotLightDistribution(other), true)
        {
        }

        /// <summary>
        /// The three angles are forwarded unchanged; this proxy performs no validation or unit
        /// conversion on them.
        /// </summary>
        internal unsafe SpotLightDistributionProxy(double spotBeamAngle, double spotFieldAngle, double tiltAngle)
            : base((global::LightDistribution*)global::Module1.ConstructSpotLightDistribution(spotBeamAngle, spotFieldAngle, tiltAngle), true)
        {
        }

        internal unsafe SpotLightDistributionProxy()
            : base((global::LightDistribution*)global::Module1.ConstructSpotLightDistribution(), true)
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

        /// <summary>
        /// The true branch serves an explicit Dispose and the false branch the non-disposing path;
        /// both keep the same hook-then-base order.
        /// </summary>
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
