/*
 * Wraps a native FabricationConfiguration as an ElementProxy, passing the pointer as an Element,
 * together with the ownership flag, to the base constructor. Its own ReleaseUnmanagedResources
 * does nothing, so each Dispose branch in effect only forwards the flag to base.Dispose, which is
 * called in finally so it runs regardless.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{
  internal class FabricationConfigurationProxy : ElementProxy
  {
    internal unsafe FabricationConfigurationProxy(global::FabricationConfiguration* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
    {
    }
    /// <summary>
    /// The finalizer calls only the empty local hook.
    /// </summary>
    ~FabricationConfigurationProxy()
    {
      ReleaseUnmanagedResources(false);
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1), In] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1), In] bool A_0)
    {
      if (A_0)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
