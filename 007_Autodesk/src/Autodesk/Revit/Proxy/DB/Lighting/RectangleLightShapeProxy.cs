/*
 * Proxy for a native rectangular light shape, stored in the base LightShapeProxy as a LightShape
 * pointer. Besides adopting an existing pointer, it can build a native shape through Module1 as a
 * copy, from an emit length and width, or with native defaults. It owns each shape it builds.
 * Disposal calls its release hook and then the base Dispose.
 */
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class RectangleLightShapeProxy : LightShapeProxy
    {
        internal unsafe RectangleLightShapeProxy(global::RectangleLightShape* @object, bool owned)
            : base((global::LightShape*)@object, owned)
        {
        }

        internal unsafe RectangleLightShapeProxy(global::RectangleLightShape* @object)
            : base((global::LightShape*)@object)
        {
        }

        internal unsafe RectangleLightShapeProxy(RectangleLightShapeProxy other)
            : base((global::LightShape*)global::Module1.ConstructRectangleLightShape(other), true)
        {
        }

        /// <summary>
        /// emitLength and emitWidth go to the native constructor unchanged; no range check happens
        /// on the managed side.
        /// </summary>
        internal unsafe RectangleLightShapeProxy(double emitLength, double emitWidth)
            : base((global::LightShape*)global::Module1.ConstructRectangleLightShape(emitLength, emitWidth), true)
        {
        }

        internal unsafe RectangleLightShapeProxy()
            : base((global::LightShape*)global::Module1.ConstructRectangleLightShape(), true)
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
                        // In finally so the base cleanup still happens if the hook throws.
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
