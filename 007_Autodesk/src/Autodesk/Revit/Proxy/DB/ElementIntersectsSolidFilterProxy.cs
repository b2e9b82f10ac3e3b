/*
 * Exposes a native ElementIntersectsSolidFilter as a filter proxy. It wraps an existing pointer or
 * creates a new filter from a solid, optionally inverted. All constructors upcast to
 * ElementIntersectsFilter for the base class, and disposal runs this class's empty release step
 * before the base class's.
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
    
    internal class ElementIntersectsSolidFilterProxy : ElementIntersectsFilterProxy
    {
        /// <summary>
        /// Wraps an existing native solid filter. owned tells the base class whether this proxy
        /// must release it.
        /// </summary>
        unsafe internal ElementIntersectsSolidFilterProxy(global::ElementIntersectsSolidFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementIntersectsFilter*)@object, owned)
        {
        }
        
        /// <summary>
        /// Wraps an existing native solid filter without an ownership flag, leaving the default to
        /// the base constructor.
        /// </summary>
        unsafe internal ElementIntersectsSolidFilterProxy(global::ElementIntersectsSolidFilter* @object) : base((global::ElementIntersectsFilter*)@object)
        {
        }
        
        /// <summary>
        /// Creates a native filter from the solid and inverted flag, and marks it owned, since the
        /// allocation was made here.
        /// </summary>
        unsafe internal ElementIntersectsSolidFilterProxy(SolidProxy solid, [MarshalAs(UnmanagedType.U1)] bool inverted) : base((global::ElementIntersectsFilter*)global::Module1.new_ElementIntersectsSolidFilter(solid, inverted), true)
        {
        }
        
        /// <summary>
        /// Same as above without the inverted argument.
        /// </summary>
        unsafe internal ElementIntersectsSolidFilterProxy(SolidProxy solid) : base((global::ElementIntersectsFilter*)global::Module1.new_ElementIntersectsSolidFilter(solid), true)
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
        /// Empty, and declared virtual without override, so it hides rather than replaces the base
        /// member. This level therefore releases nothing of its own.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        
        /// <summary>
        /// The local step runs before the base class, which is in finally so its cleanup is never
        /// skipped. Both branches pass their flag through unchanged.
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
