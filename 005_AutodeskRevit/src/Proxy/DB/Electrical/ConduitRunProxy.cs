/*
 * Wraps a native ConduitRun by casting it to CableTrayConduitRunBase for the base proxy. The two
 * constructors differ only in whether an ownership flag is forwarded. Dispose(bool) runs this
 * class's empty release hook, then hands the same flag to the base Dispose from a finally block.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB.Electrical {
  internal class ConduitRunProxy : Autodesk.Revit.Proxy.DB.Electrical.CableTrayConduitRunBaseProxy {
    internal unsafe ConduitRunProxy(global::ConduitRun* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base(((global::CableTrayConduitRunBase*)@object), owned) {
    }
    internal unsafe ConduitRunProxy(global::ConduitRun* @object) : base(((global::CableTrayConduitRunBase*)@object)) {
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
    /// Hides, through new, any inherited member of this signature. The body is empty because this
    /// class adds no native state.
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
          // The base release runs in finally, so a throwing hook cannot skip it.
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
