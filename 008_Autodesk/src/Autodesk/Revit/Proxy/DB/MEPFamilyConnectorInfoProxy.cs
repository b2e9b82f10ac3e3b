/*
 * Holds no native state of its own: ReleaseUnmanagedResources does nothing, and Dispose passes its
 * flag there before calling the base Dispose in a finally block.
 */
namespace Autodesk.Revit.Proxy.DB
{
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;


  internal partial class MEPFamilyConnectorInfoProxy : MEPConnectorInfoProxy
  {
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }
    
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      try
      {
        if (!A_0)
          this.ReleaseUnmanagedResources(false);
        else
          this.ReleaseUnmanagedResources(true);
      }
      finally
      {
        base.Dispose(A_0);
      }
    }
  }
}
