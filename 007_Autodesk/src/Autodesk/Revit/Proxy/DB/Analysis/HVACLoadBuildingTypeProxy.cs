/*
 * Wraps a native HVACLoadBuildingTypeElem as an HVACLoadTypeProxy, passing the pointer up as its
 * base type, and chains its own empty release in front of the base disposal.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis;


internal class HVACLoadBuildingTypeProxy : HVACLoadTypeProxy
{
    /// <summary>
    /// Forwards the caller's owned flag unchanged to the base constructor.
    /// </summary>
    internal unsafe HVACLoadBuildingTypeProxy(HVACLoadBuildingTypeElem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        : base((HVACLoadTypeElem*)@object, owned)
    {
    }

    internal unsafe HVACLoadBuildingTypeProxy(HVACLoadBuildingTypeElem* @object)
        : base((HVACLoadTypeElem*)@object)
    {
    }

    internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                ReleaseUnmanagedResources(disposing: true);
            }
            finally
            {
                // Runs even if the release above throws, so base cleanup is never skipped on the
                // explicit path.
                base.Dispose(true);
            }
        }
        else
        {
            try
            {
                ReleaseUnmanagedResources(disposing: false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
