/*
 * Wraps a native construction set as an element proxy, passing the Element* cast and the caller's
 * ownership flag to the base.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal class MEPBuildingConstructionProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		internal unsafe MEPBuildingConstructionProxy(global::ConstructionSetBase* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}
	}
}
