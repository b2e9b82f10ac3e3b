/*
 * Presents a native ElectricalLoadClassification as an ElementProxy, upcasting it and passing the
 * owned flag to the base. The local release hook is empty. Dispose(bool) calls it and then always
 * calls the base Dispose with the same flag.
 */
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal class ElectricalLoadClassificationProxy : ElementProxy
	{
    internal unsafe ElectricalLoadClassificationProxy(global::ElectricalLoadClassification* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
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
				// The base cleanup sits in a finally so a throwing hook override cannot bypass it.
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
