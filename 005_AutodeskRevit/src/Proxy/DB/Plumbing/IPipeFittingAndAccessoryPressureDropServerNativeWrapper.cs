using System.Runtime.InteropServices;
namespace Autodesk.Revit.Proxy.DB.Plumbing {
  /// <summary>
  /// Lets a native IExternalServer act as a pipe fitting and accessory pressure-drop server.
  /// Calculate and IsApplicable take the native object out of a
  /// PipeFittingAndAccessoryPressureDropDataProxy and forward it with the stored server pointer.
  /// GetDataSchema wraps a non-null native schema in a SchemaProxy. The wrapper owns nothing, so
  /// its release hook is empty.
  /// </summary>
  internal class IPipeFittingAndAccessoryPressureDropServerNativeWrapper : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IPipeFittingAndAccessoryPressureDropServerBase {
    /// <summary>
    /// Borrowed server pointer. It is never freed here.
    /// </summary>
    private unsafe global::IExternalServer* m_pNativeServer;

    /// <summary>Wraps a native server; each call goes to it with the native side of its arguments.</summary>
    internal unsafe IPipeFittingAndAccessoryPressureDropServerNativeWrapper(global::IExternalServer* server)
    {
      m_pNativeServer = server;
    }

    /// <summary>
    /// Example: if the data proxy is borrowed and its object is gone, getValidObject throws
    /// InvalidObjectExceptionProxy before the server is called.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Calculate(global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropDataProxy data)
    {
      return global::Module1.PipeFittingAndAccessoryPressureDropServerCalculate(m_pNativeServer, data.getNativeObjectAsPipeFittingAndAccessoryPressureDropData());
    }

    /// <summary>
    /// The same unwrapping as Calculate, but routed to the server's applicability check. The native
    /// bool comes back as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsApplicable(global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropDataProxy data)
    {
      return global::Module1.PipeFittingAndAccessoryPressureDropServerIsApplicable(m_pNativeServer, data.getNativeObjectAsPipeFittingAndAccessoryPressureDropData());
    }

    /// <summary>
    /// A null native schema gives a null result, never an empty proxy.
    /// </summary>
    public unsafe global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.SchemaProxy GetDataSchema()
    {
      global::ESSchema* schema = global::Module1.PipeFittingAndAccessoryPressureDropServerGetDataSchema(m_pNativeServer);
      // false is passed in the position that the proxy constructors in this document use for the
      // owned flag.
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
    /// The hook runs inside try, and the base disposal runs in finally, for both values of A_0.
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
