/*
 * Presents a native ElectricalDemandFactorDefinition as an ElementProxy, casting it to Element and
 * passing ownership to the base. The release hook here is empty. Dispose(bool) calls it through
 * DisposeNative or FinalizeNative and then reaches the base Dispose with the same flag.
 */
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal class ElectricalDemandFactorDefinitionProxy : ElementProxy
	{
    internal unsafe ElectricalDemandFactorDefinitionProxy(global::ElectricalDemandFactorDefinition* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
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
				// The try/finally makes the base release unconditional, so an exception from the
				// hook does not skip base cleanup.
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
