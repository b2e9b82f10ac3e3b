/*
 * Lets managed code use a native pipe pressure drop server through IPipePressureDropServerBase by
 * forwarding each call to the stored IExternalServer pointer. Calculate passes the native side of
 * the data proxy, and the two text getters copy a native AString into a managed string. Disposal
 * runs an empty ReleaseUnmanagedResources hook, then the base class disposal.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Plumbing;

namespace Autodesk.Revit.Proxy.DB.Plumbing
{
  internal class IPipePressureDropServerNativeWrapper : IExternalServerNativeWrapper, IPipePressureDropServerBase
  {
    /// <summary>
    /// Set once in the constructor; nothing in this class frees it.
    /// </summary>
    private unsafe global::IExternalServer* m_pNativeServer;

    /// <summary>Wraps a native server; each call goes to it with the native side of its arguments.</summary>
    internal unsafe IPipePressureDropServerNativeWrapper(global::IExternalServer* server)
    {
      m_pNativeServer = server;
    }

    public unsafe void Calculate(global::Autodesk.Revit.Proxy.DB.Plumbing.PipePressureDropDataProxy data)
    {
      // getNativeObjectAsPipePressureDropData throws InvalidObjectExceptionProxy if the data proxy
      // has no native object, so the server is not called in that case.
      global::Module1.PipePressureDropServerCalculate(m_pNativeServer, data.getNativeObjectAsPipePressureDropData());
    }

    public unsafe string GetInformationLink()
    {
      global::AString text;
      global::Module1.PipePressureDropServerGetInformationLink(m_pNativeServer, &text);
      try
      {
        // The characters are copied into a managed string before the finally destructs the native
        // AString, which is released even if the copy throws.
        return new string(global::Module1.AString_GetChars(&text));
      }
      finally
      {
        global::Module1.AString_Destruct(&text);
      }
    }

    public unsafe string GetHtmlDescription()
    {
      global::AString text;
      global::Module1.PipePressureDropServerGetHtmlDescription(m_pNativeServer, &text);
      try
      {
        // Same fill, copy and destruct order as GetInformationLink, with a different native
        // getter.
        return new string(global::Module1.AString_GetChars(&text));
      }
      finally
      {
        global::Module1.AString_Destruct(&text);
      }
    }


            void DisposeManaged()
            {
                ReleaseUnmanagedResources(true);
            }
            void DisposeUnmanaged()
            {
                ReleaseUnmanagedResources(false);
            }
            /// <summary>
            /// Empty hook for subclasses, run with true from Dispose(true) and false otherwise.
            /// </summary>
            protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]Boolean disposing)
            {
            }
            protected override void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
            {
              if (disposing)
              {
                try
                {
                  this.DisposeManaged();
                }
                finally
                {
                  // base.Dispose sits in finally so the base disposal still runs when the hook
                  // throws.
                  base.Dispose(true);
                }
              }
              else
              {
                try
                {
                  this.DisposeUnmanaged();
                }
                finally
                {
                  base.Dispose(false);
                }
              }
            }
  }
}
