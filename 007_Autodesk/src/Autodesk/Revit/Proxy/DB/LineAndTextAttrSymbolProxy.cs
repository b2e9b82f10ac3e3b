/*
 * Gives LineAndTextAttrSymbolProxy a typed accessor that returns the native LineAndTextAttrSymbol
 * pointer from getAttrSymbol; the grid and level type proxies derive from it.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class LineAndTextAttrSymbolProxy : ElementTypeProxy
    {
        internal unsafe global::LineAndTextAttrSymbol* getNativeObjectAsLineAndTextAttrSymbol()
        {
            return getAttrSymbol();
        }
    }
}
