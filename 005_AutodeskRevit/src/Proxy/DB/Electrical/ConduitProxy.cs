/*
 * Wraps a native Conduit for the proxy layer by casting it to CableTrayConduitBase for the base
 * proxy. One constructor passes an ownership flag and the other omits it. Disposal runs this
 * class's empty hook first and the base Dispose last, inside a finally block.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB.Electrical {
  internal class ConduitProxy : Autodesk.Revit.Proxy.DB.Electrical.CableTrayConduitBaseProxy {
    internal unsafe ConduitProxy(global::Conduit* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base(((global::CableTrayConduitBase*)@object), owned) {
    }
    internal unsafe ConduitProxy(global::Conduit* @object) : base(((global::CableTrayConduitBase*)@object)) {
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
    /// Marked new, so calls made from this class bind here and not to any inherited virtual of the
    /// same name. It releases nothing.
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
          // In finally so the base proxy's cleanup happens even if OnDispose throws.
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
