/*
 * Wraps a native span symbol by casting its pointer to an independent tag for the tag proxy base.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class RebarSystemSpanSymbolProxy : IndependentTagProxy
	{
		internal unsafe RebarSystemSpanSymbolProxy(global::RebarSystemSpanSymbol* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::IndependentTag*)@object, owned)
		{
		}
	}
}
