/*
 * Wraps a native family symbol as an area tag type, passing the pointer and owned flag unchanged
 * to FamilySymbolProxy.
 */
namespace Autodesk.Revit.Proxy.DB;

internal class AreaTagTypeProxy : FamilySymbolProxy
{
    internal unsafe AreaTagTypeProxy(global::FamilySymbol* @object, bool owned)
        : base(@object, owned)
    {
    }

    internal unsafe AreaTagTypeProxy(global::FamilySymbol* @object)
        : base(@object)
    {
    }
}
