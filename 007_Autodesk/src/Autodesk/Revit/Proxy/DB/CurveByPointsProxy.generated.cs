/*
 * Wraps a native CurveElem as a curve element proxy, and both constructors pass the pointer
 * straight to CurveElementProxy.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class CurveByPointsProxy : CurveElementProxy
    {
        #region Object Management

        /// <summary>
        /// The owned flag is forwarded unchanged, and the one-argument overload leaves ownership to
        /// the base default.
        /// </summary>
        internal unsafe CurveByPointsProxy(CurveElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) 
            : base(@object, owned)
        {
        }

        internal unsafe CurveByPointsProxy(CurveElem* @object) 
            : base(@object)
        {
        }

        #endregion Object Management
    }
}
