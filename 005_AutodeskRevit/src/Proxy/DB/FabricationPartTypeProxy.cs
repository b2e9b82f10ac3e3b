/*
 * Exposes a native fabrication part type through the element-type proxy base. It adds a typed
 * pointer accessor and a disposal chain that runs its own empty release hook before the base
 * Dispose.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class FabricationPartTypeProxy : ElementTypeProxy
{
    internal unsafe global::FabricationPartType* getNativeObjectAsFabricationPartType()
    {
      // The cast holds because the constructor handed this same pointer to the base as an
      // ElementType.
      return (global::FabricationPartType*) getNativeObjectAsElementType();
    }
    internal unsafe FabricationPartTypeProxy(global::FabricationPartType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementType*) @object, owned)
    {
    }
	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// base.Dispose runs in a finally on both paths, even when the disposing branch returns or the
	/// hook throws.
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseUnmanagedResources(disposing: true);
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		try
		{
			ReleaseUnmanagedResources(disposing: false);
		}
		finally
		{
			base.Dispose(false);
		}
	}
}
