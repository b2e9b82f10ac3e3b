/*
 * Wraps a native ImportInstance as an InstanceProxy. Both constructors cast the pointer to
 * Instance, and disposal runs an empty release step before handing over to the base.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for ImportInstance.
    /// </summary>
    internal class ImportInstanceProxy : InstanceProxy
    {
      /// <summary>
      /// _owned is passed to the base unchanged.
      /// </summary>
      internal unsafe ImportInstanceProxy(global::ImportInstance* _object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool _owned)
        :
        base((global::Instance*)_object, _owned)
      {
      }

      internal unsafe ImportInstanceProxy(global::ImportInstance* _object)
        :
        base((global::Instance*)_object)
      {
      }

      /// <summary>
      /// Empty, so disposal releases only what InstanceProxy releases.
      /// </summary>
      internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
      {
      }

      /// <summary>
      /// The finally makes base.Dispose run even if the hook throws, so the Instance part is always
      /// released.
      /// </summary>
      protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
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
