/*
 * Presents a native FabricationPart as an ElementProxy, casting it to Element and passing the
 * owned flag to the base. It exposes the validated base object as a FabricationPart pointer.
 * Disposal calls the empty local release hook and then always the base Dispose with the same flag.
 */
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB
{
	internal partial class FabricationPartProxy : ElementProxy
	{
		internal unsafe FabricationPartProxy(global::FabricationPart* @object, [RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
		{
		}

		/// <summary>
		/// The base getValidObject supplies the pointer, so its checks apply before the cast down
		/// to FabricationPart.
		/// </summary>
		internal unsafe global::FabricationPart* getNativeObjectAsFabricationPart()
		{
			return (global::FabricationPart*) getValidObject();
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
				// The finally keeps base.Dispose(true) running even if an overriding hook throws.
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
