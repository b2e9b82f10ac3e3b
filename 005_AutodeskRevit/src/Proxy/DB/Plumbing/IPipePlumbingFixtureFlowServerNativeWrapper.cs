using System.Runtime.InteropServices;
namespace Autodesk.Revit.Proxy.DB.Plumbing {
  /// <summary>
  /// Exposes a native IExternalServer as a plumbing fixture flow server. Calculate passes the
  /// native object of a PipePlumbingFixtureFlowDataProxy to the server. The two text getters copy a
  /// native AString into a managed string and destroy it afterwards. Nothing here owns native
  /// memory for longer than one call.
  /// </summary>
  internal class IPipePlumbingFixtureFlowServerNativeWrapper : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IPipePlumbingFixtureFlowServerBase {
    /// <summary>
    /// Borrowed pointer. This class has no code that frees it.
    /// </summary>
    private unsafe global::IExternalServer* m_pNativeServer;

    /// <summary>Wraps a native server; each call goes to it with the native side of its arguments.</summary>
    internal unsafe IPipePlumbingFixtureFlowServerNativeWrapper(global::IExternalServer* server)
    {
      m_pNativeServer = server;
    }

    /// <summary>
    /// If the data proxy's object is no longer available,
    /// getNativeObjectAsPipePlumbingFixtureFlowData throws before the server is reached.
    /// </summary>
    public unsafe void Calculate(global::Autodesk.Revit.Proxy.DB.Plumbing.PipePlumbingFixtureFlowDataProxy data)
    {
      global::Module1.PipePlumbingFixtureFlowServerCalculate(m_pNativeServer, data.getNativeObjectAsPipePlumbingFixtureFlowData());
    }

    public unsafe string GetInformationLink()
    {
      // Filled by the native call and destructed in the finally block below.
      global::AString text;
      global::Module1.PipePlumbingFixtureFlowServerGetInformationLink(m_pNativeServer, &text);
      try
      {
        // new string(char*) copies up to the first null character, so the result doesn't depend on
        // the native buffer after it is destroyed.
        return new string(global::Module1.AString_GetChars(&text));
      }
      finally
      {
        // The native text is destroyed even if creating the managed string throws.
        global::Module1.AString_Destruct(&text);
      }
    }

    public unsafe string GetHtmlDescription()
    {
      global::AString text;
      // This uses the same fill, copy and destruct sequence as GetInformationLink.
      global::Module1.PipePlumbingFixtureFlowServerGetHtmlDescription(m_pNativeServer, &text);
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
