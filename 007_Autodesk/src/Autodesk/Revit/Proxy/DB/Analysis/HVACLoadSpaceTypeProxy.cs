/*
 * Presents a native HVACLoadSpaceTypeElem through HVACLoadTypeProxy. Both constructors cast the
 * pointer to HVACLoadTypeElem*, and disposal runs this class's release before the base one under
 * try/finally.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis;


internal class HVACLoadSpaceTypeProxy : HVACLoadTypeProxy
{
    internal unsafe HVACLoadSpaceTypeProxy(HVACLoadSpaceTypeElem* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        : base((HVACLoadTypeElem*)@object, owned)
    {
    }

    /// <summary>
    /// This overload leaves the ownership choice to the base constructor's single-argument form.
    /// </summary>
    internal unsafe HVACLoadSpaceTypeProxy(HVACLoadSpaceTypeElem* @object)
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
                // Base disposal is in finally, so the inherited release happens even if the line
                // above throws.
                base.Dispose(false);
            }
        }
    }
}
