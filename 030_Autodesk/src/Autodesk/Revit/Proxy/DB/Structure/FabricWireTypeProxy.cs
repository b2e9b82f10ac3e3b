/*
 * Wraps a native FabricWireType as an element-type proxy. The ownership flag is forwarded to
 * ElementTypeProxy. On both disposal paths the empty, overridable ReleaseUnmanagedResources hook
 * runs first, and a finally block then calls the base Dispose.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class FabricWireTypeProxy : ElementTypeProxy
	{
		internal unsafe FabricWireTypeProxy(global::FabricWireType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
		{
		}

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseOnDispose();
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
					ReleaseOnFinalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
