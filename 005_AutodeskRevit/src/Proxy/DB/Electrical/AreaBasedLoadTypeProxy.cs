/*
 * Presents a native ElectricalLoadZoneType as an ElementProxy by casting it to Element and passing
 * the owned flag to the base. Its own release hook is empty. Disposal here only routes through
 * DisposeNative or FinalizeNative, and then reaches the base Dispose with the same flag.
 */
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal class AreaBasedLoadTypeProxy : ElementProxy
	{
    internal unsafe AreaBasedLoadTypeProxy(global::ElectricalLoadZoneType* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
    {
    }
		private void DisposeNative()
		{
			ReleaseUnmanagedResources(true);
		}

		private void FinalizeNative()
		{
			ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		protected override void Dispose([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				// The finally guarantees base.Dispose(true) runs even if the virtual release hook,
				// which a subclass may override, throws.
				try
				{
					DisposeNative();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			// The finalizer path mirrors the explicit one but passes false throughout.
			try
			{
				FinalizeNative();
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
