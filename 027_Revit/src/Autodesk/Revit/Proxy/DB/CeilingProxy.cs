/*
 * CeilingProxy hands Ceiling pointers to CeilingAndFloorProxy and adds an empty
 * ReleaseUnmanagedResources hook, which Dispose runs before disposing the base in both the
 * explicit and finalizer paths.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal class CeilingProxy : CeilingAndFloorProxy
    {
        internal unsafe CeilingProxy(Ceiling* @object, bool owned) : base((CeilingAndFloor*)@object, owned)
        {
        }

        internal unsafe CeilingProxy(Ceiling* @object) : base((CeilingAndFloor*)@object)
        {
        }

        /// <summary>
        /// Empty here; the finally in Dispose still disposes the base if an override of this hook
        /// throws.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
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
