/*
 * Wraps a native FilledRegionAttributes as a line-and-text symbol proxy. Both constructors upcast
 * the pointer to LineAndTextAttrSymbol for the base class. Disposal chains an empty local step
 * into LineAndTextAttrSymbolProxy's cleanup.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Collections.ObjectModel;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Drawing;
using global::System.Globalization;
using global::System.IO;
using global::System.Linq;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Threading;




namespace Autodesk.Revit.Proxy.DB
{
    
    internal class FilledRegionTypeProxy : LineAndTextAttrSymbolProxy
    {
        /// <summary>
        /// Wraps an existing FilledRegionAttributes pointer. owned tells the base class whether
        /// this proxy must release it.
        /// </summary>
        unsafe internal FilledRegionTypeProxy(global::FilledRegionAttributes* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::LineAndTextAttrSymbol*)@object, owned)
        {
        }
        
        /// <summary>
        /// Same pointer wrapping without an ownership flag, so the base constructor's default
        /// applies.
        /// </summary>
        unsafe internal FilledRegionTypeProxy(global::FilledRegionAttributes* @object) : base((global::LineAndTextAttrSymbol*)@object)
        {
        }
        
        private void OnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        
        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        
        /// <summary>
        /// Empty, so this level adds no release work. Being virtual without override, it does not
        /// replace the base member of that name.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        
        /// <summary>
        /// The flag chooses OnDispose or OnFinalize. The base call is in finally so its cleanup
        /// happens even if the local step throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
