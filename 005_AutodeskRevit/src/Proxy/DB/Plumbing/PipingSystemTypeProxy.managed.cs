/*
 * Wraps a native piping system type as an MEP system type proxy, passing the pointer to the base
 * as an ElementType. Its ReleaseUnmanagedResources is an empty hook. Dispose calls the hook before
 * base.Dispose with the same flag, and the base call runs in a finally even if the hook throws.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Plumbing
{
class PipingSystemTypeProxy : global::Autodesk.Revit.Proxy.DB.MEPSystemTypeProxy
{
    internal unsafe PipingSystemTypeProxy(global::RbsPipingSystemType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementType*) @object, owned)
    {
    }
   #region Protected Methods

   protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
   {
      if (disposing)
      {
         try
         {
            ReleaseUnmanagedResources(true);
            return;
         }
         finally
         {
            base.Dispose(true);
         }
      }
      try
      {
         ReleaseUnmanagedResources(false);
      }
      finally
      {
         base.Dispose(false);
      }
   }

   #endregion // Protected Methods

   #region Internal Methods

   internal virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
    }

   #endregion

}
}
