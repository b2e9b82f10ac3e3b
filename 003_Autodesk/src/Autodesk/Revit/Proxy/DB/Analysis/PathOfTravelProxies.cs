#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal class PathOfTravelProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		internal unsafe PathOfTravelProxy(global::PathOfTravel* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	internal class SpatialFieldManagerProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		internal unsafe SpatialFieldManagerProxy(global::SpatialFieldManager* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}

	/// <summary>
	/// Owns or borrows the service data a path-of-travel calculation server receives.
	/// </summary>
	internal class PathOfTravelCalculationServiceDataProxy : global::Autodesk.Revit.Proxy.DB.APIObjectProxy
	{
		internal unsafe PathOfTravelCalculationServiceDataProxy(global::PathOfTravelCalculationServiceData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned)
		{
		}

		internal unsafe global::PathOfTravelCalculationServiceData* getNativeObjectAsPathOfTravelCalculationServiceData()
		{
			return (global::PathOfTravelCalculationServiceData*)this.getValidObject();
		}
	}

	/// <summary>
	/// The managed side of a path-of-travel calculation server that native code reaches through its bridge.
	/// </summary>
	internal interface IPathOfTravelCalculationServerBase
	{
	}
}
