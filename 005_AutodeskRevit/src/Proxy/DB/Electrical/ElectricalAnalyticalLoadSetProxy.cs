/*
 * Presents a native ElectricalAnalyticalLoadSet as an ElementProxy, upcasting it to Element and
 * forwarding the owned flag. The local release hook does nothing. Both disposal paths call it and
 * then fall through to the base Dispose with the matching flag.
 */
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal class ElectricalAnalyticalLoadSetProxy : ElementProxy
	{
    internal unsafe ElectricalAnalyticalLoadSetProxy(global::ElectricalAnalyticalLoadSet* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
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
				// Placing base.Dispose in the finally means the base cleanup still runs if an
				// overriding release hook throws.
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
