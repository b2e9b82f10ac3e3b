/*
 * Sits between CurveElementProxy and the detail arc, ellipse, line and spline proxies, forwarding
 * each CurveElem pointer to the base.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class DetailCurveProxy : CurveElementProxy
    {
        #region Object Management

        /// <summary>
        /// Ownership follows the owned argument, or the base default in the other overload.
        /// </summary>
        internal unsafe DetailCurveProxy(CurveElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) 
            : base(@object, owned)
        {
        }

        internal unsafe DetailCurveProxy(CurveElem* @object) 
            : base(@object)
        {
        }

        #endregion Object Management
    }
}
