/*
 * Wraps a native FabricRoundingManager as a ReinforcementRoundingManagerProxy. Disposal calls this
 * class's empty ReleaseUnmanagedResources hook and then the base Dispose, which releases any owned
 * object and the weak handle.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class FabricRoundingManagerProxy : ReinforcementRoundingManagerProxy
	{
		internal unsafe FabricRoundingManagerProxy(global::FabricRoundingManager* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::ReinforcementRoundingManager*)@object, owned)
		{
		}

		/// <summary>
		/// Non-owning: the base single-argument constructor forwards owned as false, so the object
		/// is reached only through the weak link.
		/// </summary>
		internal unsafe FabricRoundingManagerProxy(global::FabricRoundingManager* @object)
			: base((global::ReinforcementRoundingManager*)@object)
		{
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
					ReleaseUnmanagedResources(true);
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
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
