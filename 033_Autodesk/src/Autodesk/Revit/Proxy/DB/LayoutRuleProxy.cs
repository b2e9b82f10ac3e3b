/*
 * Abstract base for the layout rule proxies. It passes its native pointer to APIObjectProxy and
 * disposes through an empty hook. Because the constructor is private protected, only derived
 * classes in this assembly can build it.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit.Proxy.DB;

internal abstract class LayoutRuleProxy : APIObjectProxy
{
  [SpecialName]
  [DebuggerNonUserCode]
  private void OnDispose()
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
      base.Dispose(false);
    }
  }

  private protected unsafe LayoutRuleProxy(void* pVoid)
    : base(pVoid)
  {
  }
}
