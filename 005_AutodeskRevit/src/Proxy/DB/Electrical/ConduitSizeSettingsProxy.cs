/*
 * Wraps a native ConduitSizesElem as an element proxy by giving ElementProxy an Element pointer
 * and the ownership flag. Disposal calls this class's empty release hook through OnDispose or
 * OnFinalize, then calls the base Dispose in a finally block.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB.Electrical {
  internal class ConduitSizeSettingsProxy : Autodesk.Revit.Proxy.DB.ElementProxy {
    internal unsafe ConduitSizeSettingsProxy(global::ConduitSizesElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
    {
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
    /// Uses new, so it hides rather than overrides any inherited release member of this signature.
    /// It frees nothing itself.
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
          // The finally keeps base cleanup running even if the hook throws.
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
