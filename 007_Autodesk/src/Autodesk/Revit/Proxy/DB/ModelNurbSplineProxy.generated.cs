/*
 * Wraps a native CurveElem as a ModelNurbSplineProxy, forwarding the pointer and the optional
 * owned flag to ModelCurveProxy.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ModelNurbSplineProxy : ModelCurveProxy
    {
        #region Object Management

        /// <summary>
        /// The owned flag passes to the base unchanged, and the other overload uses the base
        /// default.
        /// </summary>
        internal unsafe ModelNurbSplineProxy(CurveElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) 
            : base(@object, owned)
        {
        }

        internal unsafe ModelNurbSplineProxy(CurveElem* @object) 
            : base(@object)
        {
        }

        #endregion Object Management
    }
}
