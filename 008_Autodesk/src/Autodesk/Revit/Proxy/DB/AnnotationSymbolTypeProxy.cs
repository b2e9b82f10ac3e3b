/*
 * Wraps a native family symbol as an annotation symbol type, passing the pointer and the optional
 * owned flag unchanged to FamilySymbolProxy.
 */
namespace Autodesk.Revit.Proxy.DB;

internal class AnnotationSymbolTypeProxy : FamilySymbolProxy
{
    internal unsafe AnnotationSymbolTypeProxy(global::FamilySymbol* @object, bool owned)
        : base(@object, owned)
    {
    }

    internal unsafe AnnotationSymbolTypeProxy(global::FamilySymbol* @object)
        : base(@object)
    {
    }
}
