/*
 * Sends explicit disposal and finalization through the virtual ReleaseUnmanagedResources, with
 * true and false respectively. The base Dispose follows in a finally on both paths, so it runs
 * even if the hook throws. The hook here is empty, so only overrides add cleanup.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit.Proxy.DB.Structure;

internal partial class StructuralSettingsProxy : ElementProxy
{
  [SpecialName]
  [DebuggerNonUserCode]
  private void OnDispose()
    => this.ReleaseUnmanagedResources(true);

  [SpecialName]
  [DebuggerNonUserCode]
  private void OnFinalize()
    => this.ReleaseUnmanagedResources(false);

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1), In] bool disposing)
  {
  }

  protected override void Dispose([MarshalAs(UnmanagedType.U1), In] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.OnDispose();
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
        this.OnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
