/*
 * Presents a native RbsFluidType through ElementTypeProxy. The constructor casts it to ElementType
 * and passes the owned flag on, and getNativeObjectAsRbsFluidType casts the base class's pointer
 * back. The class's own release hook is empty. Dispose runs that hook and then the base disposal,
 * which is left to handle the native object.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing {
  internal class FluidTypeProxy : Autodesk.Revit.Proxy.DB.ElementTypeProxy {
    /// <summary>
    /// The cast is meaningful because the only constructor here stores an RbsFluidType in the base.
    /// </summary>
    internal unsafe global::RbsFluidType* getNativeObjectAsRbsFluidType()
    {
      return (global::RbsFluidType*) getNativeObjectAsElementType();
    }
    internal unsafe FluidTypeProxy(global::RbsFluidType* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*) @object, owned)
    {
    }
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
    }

    /// <summary>
    /// The base disposal runs in a finally block, so it runs even if the hook throws.
    /// </summary>
    protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
      if (A_0) {
        try {
          OnDispose();
        }
        finally {
          base.Dispose(true);
        }
      }
      else {
        try {
          OnFinalize();
        }
        finally {
          base.Dispose(false);
        }
      }
    }
  }
}
