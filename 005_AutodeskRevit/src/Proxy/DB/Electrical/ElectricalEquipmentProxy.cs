/*
 * Presents a native ElectricalEquipment as an MEPModelProxy. It can wrap an existing pointer with
 * or without an explicit owned flag, or create a new native model from a family instance. Disposal
 * calls the empty local release hook and then the base Dispose with the same flag.
 */
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal class ElectricalEquipmentProxy : MEPModelProxy
	{
		internal unsafe ElectricalEquipmentProxy(global::ElectricalEquipment* @object, [RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
			: base((global::MEPModel*)@object, owned)
		{
		}

		/// <summary>
		/// Uses the base's single-argument constructor, so any default for ownership comes from
		/// that constructor.
		/// </summary>
		internal unsafe ElectricalEquipmentProxy(global::ElectricalEquipment* @object)
			: base((global::MEPModel*)@object)
		{
		}

		/// <summary>
		/// The model is created by Module1.CreateMEPModel from the family instance and passed with
		/// owned set to true, so this proxy is responsible for it.
		/// </summary>
		internal unsafe ElectricalEquipmentProxy(FamilyInstanceProxy familyInstance)
			: base((global::MEPModel*)global::Module1.CreateMEPModel(familyInstance), true)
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
				// The finally keeps the base release running even if the hook throws.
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
