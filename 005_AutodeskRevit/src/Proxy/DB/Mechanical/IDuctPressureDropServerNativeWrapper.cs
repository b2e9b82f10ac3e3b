namespace Autodesk.Revit.Proxy.DB.Mechanical {
  /// <summary>
  /// Wraps a native duct pressure drop server; it has no local native state.
  /// </summary>
  internal class IDuctPressureDropServerNativeWrapper : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IDuctPressureDropServerBase {
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
    }

    /// <summary>
    /// The base Dispose is in finally so it always runs, on both the dispose and the finalize path.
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
