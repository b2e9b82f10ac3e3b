/*
 * A distinct FamilySymbolProxy type with no added behavior; both constructors pass the native
 * pointer, and any ownership flag, to the base.
 */
namespace Autodesk.Revit.Proxy.DB.Architecture
{
	internal class RoomTagTypeProxy : FamilySymbolProxy
	{
		internal unsafe RoomTagTypeProxy(FamilySymbol* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
			: base(@object, owned)
		{
		}

		internal unsafe RoomTagTypeProxy(FamilySymbol* @object)
			: base(@object)
		{
		}
	}
}
