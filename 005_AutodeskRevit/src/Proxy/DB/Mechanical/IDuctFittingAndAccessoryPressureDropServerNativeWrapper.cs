using System.Runtime.InteropServices;
namespace Autodesk.Revit.Proxy.DB.Mechanical {
  /// <summary>
  /// Lets a native IExternalServer serve as a duct fitting and accessory pressure-drop server.
  /// Calculate and IsApplicable unwrap the data proxy to its native object and forward it with the
  /// stored server pointer. GetDataSchema wraps the returned native schema in a SchemaProxy. The
  /// wrapper does not own the server: its release hook is empty, and Dispose runs that hook and
  /// then the base disposal.
  /// </summary>
  internal class IDuctFittingAndAccessoryPressureDropServerNativeWrapper : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IDuctFittingAndAccessoryPressureDropServerBase {
    /// <summary>
    /// Borrowed server pointer. No method here releases it.
    /// </summary>
    private unsafe global::IExternalServer* m_pNativeServer;

    /// <summary>Wraps a native server; each call goes to it with the native side of its arguments.</summary>
    internal unsafe IDuctFittingAndAccessoryPressureDropServerNativeWrapper(global::IExternalServer* server)
    {
      m_pNativeServer = server;
    }

    /// <summary>
    /// The native result comes back unchanged as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Calculate(global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropDataProxy data)
    {
      return global::Module1.DuctFittingAndAccessoryPressureDropServerCalculate(m_pNativeServer, data.getNativeObjectAsDuctFittingAndAccessoryPressureDropData());
    }

    /// <summary>
    /// This takes the same native data pointer as Calculate, but calls the server's applicability
    /// check.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsApplicable(global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropDataProxy data)
    {
      return global::Module1.DuctFittingAndAccessoryPressureDropServerIsApplicable(m_pNativeServer, data.getNativeObjectAsDuctFittingAndAccessoryPressureDropData());
    }

    /// <summary>
    /// A null native schema gives null rather than a proxy.
    /// </summary>
    public unsafe global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.SchemaProxy GetDataSchema()
    {
      global::ESSchema* schema = global::Module1.DuctFittingAndAccessoryPressureDropServerGetDataSchema(m_pNativeServer);
      // false is passed as the second SchemaProxy argument. In the proxy constructors in this
      // document that position is the owned flag.
      return schema == null ? null : new global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.SchemaProxy(schema, false);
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
    /// base.Dispose runs in a finally block, so the base is disposed even if OnDispose or
    /// OnFinalize throws.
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
