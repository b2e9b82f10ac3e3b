/*
 * Wraps a native AUnits pointer in an API object proxy; the typed getter casts back what
 * getValidObject returns.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	internal class UnitsProxy : APIObjectProxy
	{
		internal unsafe UnitsProxy(global::AUnits* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)@object, owned)
		{
		}

		internal unsafe global::AUnits* getNativeObjectAsAUnits()
		{
			return (global::AUnits*)getValidObject();
		}
	}
}
