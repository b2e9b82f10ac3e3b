/*
 * Gives ModelTextProxy a typed accessor that returns the native Text3dElem pointer from
 * getText3dElem, with no checks of its own.
 */
using Autodesk.Revit.Proxy;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ModelTextProxy : ElementProxy
    {
        /// <summary>
        /// Returns the native Text3dElem.
        /// </summary>
        internal unsafe global::Text3dElem* getNativeObjectAsText3dElem()
        {
            return getText3dElem();
        }
    }
}
