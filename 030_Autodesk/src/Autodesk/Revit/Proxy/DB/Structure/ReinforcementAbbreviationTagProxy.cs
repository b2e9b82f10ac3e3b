/*
 * Wraps a native reinforcement abbreviation tag pointer, passed as a long, in an API object proxy.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class ReinforcementAbbreviationTagProxy : APIObjectProxy
	{
		internal unsafe ReinforcementAbbreviationTagProxy(global::ReinforcementAbbreviationTag* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)@object, owned)
		{
		}
	}
}
