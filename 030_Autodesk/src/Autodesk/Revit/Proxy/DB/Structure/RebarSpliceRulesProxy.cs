/*
 * Wraps a native rebar splice rules pointer, stored as a long, in an API object proxy, and returns
 * it typed through getValidObject.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class RebarSpliceRulesProxy : APIObjectProxy
	{
		internal unsafe RebarSpliceRulesProxy(global::RebarSpliceRules* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)@object, owned)
		{
		}

		internal unsafe global::RebarSpliceRules* getNativeObjectAsRebarSpliceRules()
		{
			return (global::RebarSpliceRules*)getValidObject();
		}
	}
}
