/*
 * Exposes a native ElementIntersectsElementFilter as a filter proxy. It either wraps an existing
 * pointer or creates a new filter from an element, with an optional inverted flag. Every
 * constructor upcasts the pointer to ElementIntersectsFilter and hands it to
 * ElementIntersectsFilterProxy. Disposal runs this class's own, empty, release step before handing
 * over to the base class.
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
    
    internal class ElementIntersectsElementFilterProxy : ElementIntersectsFilterProxy
    {
        /// <summary>
        /// Wraps an existing native filter. owned is passed to the base class to say whether this
        /// proxy is responsible for releasing it.
        /// </summary>
        unsafe internal ElementIntersectsElementFilterProxy(global::ElementIntersectsElementFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementIntersectsFilter*)@object, owned)
        {
        }
        
        /// <summary>
        /// Wraps an existing native filter without an ownership flag, leaving the base constructor
        /// to decide what that means.
        /// </summary>
        unsafe internal ElementIntersectsElementFilterProxy(global::ElementIntersectsElementFilter* @object) : base((global::ElementIntersectsFilter*)@object)
        {
        }
        
        /// <summary>
        /// Builds a new native filter for the element and inverted flag, and passes true as owned
        /// because this proxy made the allocation.
        /// </summary>
        unsafe internal ElementIntersectsElementFilterProxy(ElementProxy element, [MarshalAs(UnmanagedType.U1)] bool inverted) : base((global::ElementIntersectsFilter*)global::Module1.new_ElementIntersectsElementFilter(element, inverted), true)
        {
        }
        
        /// <summary>
        /// Same as above, but without passing an inverted argument to
        /// new_ElementIntersectsElementFilter.
        /// </summary>
        unsafe internal ElementIntersectsElementFilterProxy(ElementProxy element) : base((global::ElementIntersectsFilter*)global::Module1.new_ElementIntersectsElementFilter(element), true)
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
        /// Declared virtual rather than override, so it opens a new slot and does not replace the
        /// base member of the same name. OnDispose and OnFinalize here call this empty version.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        
        /// <summary>
        /// The local step runs first and base.Dispose sits in finally, so the base class cleans up
        /// even if the local step throws. The flag chooses OnDispose or OnFinalize and is passed
        /// through unchanged.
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
