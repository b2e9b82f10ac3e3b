/*
 * Wraps a native ExtrusionElem as a GenericFormProxy, casting the pointer to GenSweep because the
 * base constructors take that type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ExtrusionProxy : GenericFormProxy
    {
        #region Object Management

        internal unsafe ExtrusionProxy(ExtrusionElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((GenSweep*)@object, owned) { }
        internal unsafe ExtrusionProxy(ExtrusionElem* @object) : base((GenSweep*)@object) { }
        #endregion

        /// <summary>
        /// Returns the pointer from getExtrusionElem, typed as ExtrusionElem, for callers that need
        /// the concrete native type.
        /// </summary>
        internal unsafe global::ExtrusionElem* getNativeObjectAsExtrusionElem()
        {
            return getExtrusionElem();
        }
    }
}
