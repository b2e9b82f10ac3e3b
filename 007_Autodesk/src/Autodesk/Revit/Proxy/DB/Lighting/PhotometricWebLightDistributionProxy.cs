/*
 * Wraps a native photometric-web light distribution in a managed proxy. The pointer is cast to the
 * base native type and stored in the base LightDistributionProxy. Two constructors adopt a pointer
 * the caller already holds. The other two ask Module1 to build a new native object and pass true
 * so this proxy owns it. Dispose runs this class's release hook first and the base class's cleanup
 * last.
 */
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class PhotometricWebLightDistributionProxy : LightDistributionProxy
    {
        internal unsafe PhotometricWebLightDistributionProxy(global::PhotometricWebLightDistribution* @object, bool owned)
            : base((global::LightDistribution*)@object, owned)
        {
        }

        internal unsafe PhotometricWebLightDistributionProxy(global::PhotometricWebLightDistribution* @object)
            : base((global::LightDistribution*)@object)
        {
        }

        /// <summary>
        /// Copying makes a separate native object from other instead of sharing other's pointer, so
        /// disposing one proxy leaves the other valid.
        /// </summary>
        internal unsafe PhotometricWebLightDistributionProxy(PhotometricWebLightDistributionProxy other)
            : base((global::LightDistribution*)global::Module1.ConstructPhotometricWebLightDistribution(other), true)
        {
        }

        internal unsafe PhotometricWebLightDistributionProxy(string photometricWebFile, double tiltAngle)
            : base((global::LightDistribution*)global::Module1.ConstructPhotometricWebLightDistribution(photometricWebFile, tiltAngle), true)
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
                        ReleaseUnmanagedResources(true);
                    }
                    finally
                    {
                        // Placed in finally so the base still releases its pointer even when the
                        // hook above throws.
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
