/*
 * Wraps a native LevelAttributes as a type proxy, and the constructors cast the pointer to
 * LineAndTextAttrSymbol, the type the base constructors take.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class LevelTypeProxy : LineAndTextAttrSymbolProxy
    {
    #region Object Management
        /// <summary>
        /// The owned flag is forwarded unchanged.
        /// </summary>
        internal unsafe LevelTypeProxy(LevelAttributes* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((LineAndTextAttrSymbol*)@object, owned) { }
        internal unsafe LevelTypeProxy(LevelAttributes* @object) : base((LineAndTextAttrSymbol*)@object) { }
    #endregion
    }
}
