using System.Runtime.InteropServices;
namespace Autodesk.Revit.Proxy.DB.Electrical {
  /// <summary>
  /// Presents a native IExternalServer as an analytical current calculation server. Calculate turns
  /// the document proxy and the data proxy into native pointers and passes them, with the stored
  /// server pointer, to a Module1 call. The wrapper frees nothing of its own, because its release
  /// hook is empty. Disposal runs that hook and then the base class disposal.
  /// </summary>
  internal class IAnalyticalCurrentCalculationServerNativeWrapper : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IAnalyticalCurrentCalculationServerBase {
    /// <summary>
    /// Borrowed pointer to the server. Nothing in this class frees it.
    /// </summary>
    private unsafe global::IExternalServer* m_pNativeServer;

    /// <summary>Wraps a native server; each call goes to it with the native side of its arguments.</summary>
    internal unsafe IAnalyticalCurrentCalculationServerNativeWrapper(global::IExternalServer* server)
    {
      m_pNativeServer = server;
    }

    /// <summary>
    /// The result travels as a one-byte bool, taken directly from the native call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Calculate(global::Autodesk.Revit.Proxy.DB.DocumentProxy document, global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalCurrentCalculationDataProxy calculateData)
    {
      return global::Module1.AnalyticalCurrentCalculationServerCalculate(m_pNativeServer, document.getNativeObjectAsADocument(), calculateData.getNativeObjectAsAnalyticalCurrentCalculationData());
    }

    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
    }

    /// <summary>
    /// The base disposal runs in a finally block, so it still runs if the hook throws, for either
    /// value of A_0.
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
