/*
 * Holds a native transaction pointer as a long in an API object proxy, casting it back when read
 * through getValidObject.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	internal class TransactionProxy : APIObjectProxy
	{
		internal unsafe TransactionProxy(global::Transaction* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)@object, owned)
		{
		}

		internal unsafe global::Transaction* getNativeObjectAsTransaction()
		{
			return (global::Transaction*)getValidObject();
		}
	}
}
