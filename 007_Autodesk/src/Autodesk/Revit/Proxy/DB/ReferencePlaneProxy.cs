/*
 * Proxy for a native reference plane, cast to the DatumPlane type for the base DatumPlaneProxy
 * that stores it. Both constructors adopt an existing pointer, one also taking an ownership flag.
 * Dispose calls ReleaseOnDispose or ReleaseOnFinalize, then the base Dispose with the same flag.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal class ReferencePlaneProxy : DatumPlaneProxy
    {
        internal unsafe ReferencePlaneProxy(global::RefPlane* @object, bool owned)
            : base((global::DatumPlane*)@object, owned)
        {
        }

        internal unsafe ReferencePlaneProxy(global::RefPlane* @object)
            : base((global::DatumPlane*)@object)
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
                        // Inside finally so the base class always gets to release its pointer.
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
