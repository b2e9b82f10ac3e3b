/*
 * Wraps a native ConduitType as a curve-type proxy by casting it to AbsCurveType for
 * MEPCurveTypeProxy. One constructor forwards an ownership flag and the other does not.
 * Dispose(bool) runs this class's empty release hook first, then calls the base Dispose with the
 * same flag from a finally block.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB.Electrical {
  internal class ConduitTypeProxy : Autodesk.Revit.Proxy.DB.MEPCurveTypeProxy {
    internal unsafe ConduitTypeProxy(global::ConduitType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base(((global::AbsCurveType*)@object), owned) {
    }
    internal unsafe ConduitTypeProxy(global::ConduitType* @object) : base(((global::AbsCurveType*)@object)) {
    }
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
      return;
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
      return;
    }
    /// <summary>
    /// The new modifier hides any inherited release member rather than overriding it. Nothing is
    /// freed because this class keeps no native pointer.
    /// </summary>
    internal virtual new void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
      return;
    }
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        try {
          this.OnDispose();
        }
        finally {
          // The finally makes sure base cleanup still runs if OnDispose throws.
          base.Dispose(true);
        }
      } else {
        try {
          this.OnFinalize();
        }
        finally {
          base.Dispose(false);
        }
      }
      return;
    }
  }
}
