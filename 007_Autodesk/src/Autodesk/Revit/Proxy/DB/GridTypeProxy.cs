/*
 * Wraps a native GridAttributes as a type proxy, and the constructors cast the pointer to
 * LineAndTextAttrSymbol, the type the base expects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class GridTypeProxy : LineAndTextAttrSymbolProxy
    {
    #region Object Management
        /// <summary>
        /// The owned flag is forwarded unchanged.
        /// </summary>
        internal unsafe GridTypeProxy(GridAttributes* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((LineAndTextAttrSymbol*)@object, owned) { }
        internal unsafe GridTypeProxy(GridAttributes* @object) : base((LineAndTextAttrSymbol*)@object) { }
    #endregion
    }
}
