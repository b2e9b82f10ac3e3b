/*
 * Managed proxy over a native point light shape, held through its LightShapeProxy base as a
 * LightShape pointer. It can adopt an existing pointer, with or without an explicit ownership
 * flag, or create a new native shape through Module1 that it owns. Disposal defers to the base
 * class once its own empty release hook has run.
 */
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class PointLightShapeProxy : LightShapeProxy
    {
        internal unsafe PointLightShapeProxy(global::PointLightShape* @object, bool owned)
            : base((global::LightShape*)@object, owned)
        {
        }

        internal unsafe PointLightShapeProxy(global::PointLightShape* @object)
            : base((global::LightShape*)@object)
        {
        }

        /// <summary>
        /// The copy is a new native shape built from other and owned by this proxy, so the two
        /// proxies never share a pointer.
        /// </summary>
        internal unsafe PointLightShapeProxy(PointLightShapeProxy other)
            : base((global::LightShape*)global::Module1.ConstructPointLightShape(other), true)
        {
        }

        internal unsafe PointLightShapeProxy()
            : base((global::LightShape*)global::Module1.ConstructPointLightShape(), true)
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
