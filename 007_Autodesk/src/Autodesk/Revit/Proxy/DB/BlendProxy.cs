/*
 * Wraps a native BlendElem as a GenericFormProxy by casting its pointer to GenSweep for the base
 * constructors.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class BlendProxy : GenericFormProxy
    {
    #region Object Management
        internal unsafe BlendProxy(BlendElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((GenSweep*)@object, owned) { }
        internal unsafe BlendProxy(BlendElem* @object) : base((GenSweep*)@object) { }
        #endregion

        /// <summary>
        /// Returns whatever getBlendElem gives, typed as a BlendElem pointer.
        /// </summary>
        internal unsafe global::BlendElem* getNativeObjectAsBlendElem()
        {
            return getBlendElem();
        }
    }
}
