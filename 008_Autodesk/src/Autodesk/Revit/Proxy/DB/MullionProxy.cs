/*
 * A distinct FamilyInstanceProxy type with no added behavior; both constructors pass the native
 * pointer, and any ownership flag, to the base.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal class MullionProxy : FamilyInstanceProxy
	{
		internal unsafe MullionProxy(FamilyInstance* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
			: base(@object, owned)
		{
		}

		internal unsafe MullionProxy(FamilyInstance* @object)
			: base(@object)
		{
		}
	}
}
