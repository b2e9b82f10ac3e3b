using System.Runtime.InteropServices;
namespace Autodesk.Revit.Proxy.DB.Mechanical {
  /// <summary>
  /// Exposes a native IExternalServer as a duct pressure-drop server. Calculate forwards the native
  /// data object, and GetInformationLink and GetHtmlDescription each receive a native AString, copy
  /// it into a managed string and destroy the native text. The wrapper owns no native memory beyond
  /// those temporary strings, so its release hook is empty.
  /// </summary>
  internal class IDuctPressureDropServerNativeWrapper : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IDuctPressureDropServerBase {
    private unsafe global::IExternalServer* m_pNativeServer;

    /// <summary>Wraps a native server; each call goes to it with the native side of its arguments.</summary>
    internal unsafe IDuctPressureDropServerNativeWrapper(global::IExternalServer* server)
    {
      // Borrowed pointer. This class never frees it.
      m_pNativeServer = server;
    }

    /// <summary>
    /// There is no return value, so any result has to be written into the native data object by the
    /// server.
    /// </summary>
    public unsafe void Calculate(global::Autodesk.Revit.Proxy.DB.Mechanical.DuctPressureDropDataProxy data)
    {
      global::Module1.DuctPressureDropServerCalculate(m_pNativeServer, data.getNativeObjectAsDuctPressureDropData());
    }

    public unsafe string GetInformationLink()
    {
      // The native call fills this stack AString. It is destructed in the finally block below.
      global::AString text;
      global::Module1.DuctPressureDropServerGetInformationLink(m_pNativeServer, &text);
      try
      {
        // new string(char*) copies characters up to the first null character. The managed result
        // therefore stays valid after the native buffer is destroyed.
        return new string(global::Module1.AString_GetChars(&text));
      }
      finally
      {
        // This runs even when the copy throws, so the native text is always destroyed once the
        // fill call has returned.
        global::Module1.AString_Destruct(&text);
      }
    }

    public unsafe string GetHtmlDescription()
    {
      global::AString text;
      // This follows the same fill, copy and destruct order as GetInformationLink.
      global::Module1.DuctPressureDropServerGetHtmlDescription(m_pNativeServer, &text);
      try
      {
        return new string(global::Module1.AString_GetChars(&text));
      }
      finally
      {
        global::Module1.AString_Destruct(&text);
      }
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
    /// The hook runs first and the base disposal runs in a finally block, on both branches.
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
