/*
 * Presents a native RbsElectricalSystem through MEPSystemProxy, casting the pointer to Element for
 * the base constructor along with the owned flag. Disposal runs the empty local release hook and
 * then the base Dispose with the same flag.
 */
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal class ElectricalSystemProxy : MEPSystemProxy
	{
    internal unsafe ElectricalSystemProxy(global::RbsElectricalSystem* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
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
				// The finally ensures base.Dispose(true) runs even if the release hook throws.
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
