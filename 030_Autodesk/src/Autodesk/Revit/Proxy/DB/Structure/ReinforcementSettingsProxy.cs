/*
 * Wraps native reinforcement settings as an element proxy: the pointer is cast to an element for
 * the base, and cast back when read through getValidObject.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class ReinforcementSettingsProxy : ElementProxy
	{
		internal unsafe ReinforcementSettingsProxy(global::ReinforcementSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}

		internal unsafe global::ReinforcementSettings* getNativeObjectAsReinforcementSettings()
		{
			return (global::ReinforcementSettings*)getValidObject();
		}
	}
}
