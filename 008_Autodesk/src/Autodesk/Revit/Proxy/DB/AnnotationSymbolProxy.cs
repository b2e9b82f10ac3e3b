/*
 * Wraps a native family instance as an annotation symbol, passing the pointer and the optional
 * owned flag unchanged to FamilyInstanceProxy.
 */
namespace Autodesk.Revit.Proxy.DB;

internal class AnnotationSymbolProxy : FamilyInstanceProxy
{
    internal unsafe AnnotationSymbolProxy(global::FamilyInstance* @object, bool owned)
        : base(@object, owned)
    {
    }

    internal unsafe AnnotationSymbolProxy(global::FamilyInstance* @object)
        : base(@object)
    {
    }
}
