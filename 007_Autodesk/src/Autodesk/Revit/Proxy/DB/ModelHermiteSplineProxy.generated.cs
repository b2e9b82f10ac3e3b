/*
 * Wraps a native CurveElem as a ModelHermiteSplineProxy, forwarding the pointer and the optional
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
    internal class ModelHermiteSplineProxy : ModelCurveProxy
    {
        #region Object Management

        internal unsafe ModelHermiteSplineProxy(CurveElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) 
            : base(@object, owned)
        {
        }

        /// <summary>
        /// Without an owned argument, ownership is whatever the base one-argument constructor
        /// chooses.
        /// </summary>
        internal unsafe ModelHermiteSplineProxy(CurveElem* @object) 
            : base(@object)
        {
        }

        #endregion Object Management
    }
}
