/*
 * StructuralWallUsageFilterProxy passes its native filter to ElementSlowFilterProxy as an
 * ElementSlowFilter and keeps nothing itself.
 */
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.Structure;
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class StructuralWallUsageFilterProxy : ElementSlowFilterProxy
    {
        internal unsafe StructuralWallUsageFilterProxy(StructuralWallUsageFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((ElementSlowFilter*)@object, owned)
        {
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Runs the empty ReleaseUnmanagedResources hook first and then, in a finally, the base
        /// disposal with the same flag, so the base is disposed even if an override of the hook
        /// throws.
        /// </summary>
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
