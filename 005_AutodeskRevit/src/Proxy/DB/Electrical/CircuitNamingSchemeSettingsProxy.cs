/*
 * Wraps a native CircuitNamingSchemeSettings as an element proxy, handing it to ElementProxy as an
 * Element pointer together with the ownership flag. Dispose(bool) first runs this class's empty
 * release hook through OnDispose or OnFinalize, then runs the base Dispose with the same flag.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB.Electrical {
  internal class CircuitNamingSchemeSettingsProxy : Autodesk.Revit.Proxy.DB.ElementProxy {
    internal unsafe CircuitNamingSchemeSettingsProxy(global::CircuitNamingSchemeSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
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
    /// Declared new, so it hides rather than overrides any inherited member with this signature. It
    /// has nothing to free because this class stores no native pointer of its own.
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
          // Base cleanup sits in finally so that it still runs if the hook throws.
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
