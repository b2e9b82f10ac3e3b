/*
 * Presents a native RbsDistributionSysType as an ElementTypeProxy and adds a typed accessor for
 * it. The constructor casts the pointer up to ElementType and hands it to the base with the owned
 * flag. Disposal runs the empty local release hook and then always the base Dispose with the same
 * flag.
 */
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal class DistributionSysTypeProxy : ElementTypeProxy
	{
    /// <summary>
    /// The base ElementType accessor is reused and its result cast back down, so this accessor gets
    /// whatever validity checks that accessor applies.
    /// </summary>
    internal unsafe global::RbsDistributionSysType* getNativeObjectAsRbsDistributionSysType()
    {
      return (global::RbsDistributionSysType*) getNativeObjectAsElementType();
    }
    internal unsafe DistributionSysTypeProxy(global::RbsDistributionSysType* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*) @object, owned)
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
				// The finally ensures the base release happens even when the hook throws.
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
