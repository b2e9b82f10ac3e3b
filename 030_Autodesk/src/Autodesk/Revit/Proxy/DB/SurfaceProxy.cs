/*
 * Wraps a native surface pointer, stored as a long, in an API object proxy, and returns it typed
 * through getValidObject.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	internal class SurfaceProxy : APIObjectProxy
	{
		internal unsafe SurfaceProxy(global::Surface* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)@object, owned)
		{
		}

		internal unsafe global::Surface* getNativeObjectAsSurface()
		{
			return (global::Surface*)getValidObject();
		}
	}
}
