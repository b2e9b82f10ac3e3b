namespace Autodesk.Revit.Proxy.DB.Mechanical {
  /// <summary>
  /// Wraps a native external duct fitting and accessory server; local release is empty.
  /// </summary>
  internal class IDuctFittingAndAccessoryPressureDropServerNativeWrapper : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IDuctFittingAndAccessoryPressureDropServerBase {
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
    }

    /// <summary>
    /// The base Dispose is in finally so base cleanup runs even when local cleanup throws.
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
