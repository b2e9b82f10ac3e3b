/*
 * Wraps a native CustomInitialColor as an InitialColorProxy by casting its pointer to
 * InitialColor, leaving storage and ownership to the base class. The copy and temperature
 * constructors build a new native object through ConstructCustomInitialColor and mark it owned.
 * Disposal runs an empty hook and then InitialColorProxy.Dispose with the same flag.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class CustomInitialColorProxy : Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy
    {
        /// <summary>
        /// Forwards the caller's owned flag unchanged to the base constructor together with the
        /// cast pointer.
        /// </summary>
        internal unsafe CustomInitialColorProxy(CustomInitialColor* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((InitialColor*)@object, owned)
        {
        }

        internal unsafe CustomInitialColorProxy(CustomInitialColor* @object)
            : base((InitialColor*)@object)
        {
        }
        
        /// <summary>
        /// Builds a new native copy through ConstructCustomInitialColor and passes owned=true, so the base class frees it.
        /// </summary>
        internal unsafe CustomInitialColorProxy(CustomInitialColorProxy other)
            : base((InitialColor*)Module1.ConstructCustomInitialColor(other), true)
        {
        }
        
        /// <summary>
        /// Creates a new native colour from the temperature through ConstructCustomInitialColor; the base class owns it.
        /// </summary>
        internal unsafe CustomInitialColorProxy(double temperature)
            : base((InitialColor*)Module1.ConstructCustomInitialColor(temperature), true)
        {
        }

        /// <summary>
        /// Has no body, so disposing this proxy amounts to the InitialColorProxy.Dispose call.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
        }

        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing
            )
        {
            if (disposing)
            {
                // base.Dispose runs in finally, so the base class still releases the colour if the
                // hook throws; the same order holds on the finalizer path with false.
                try
                {
                    ReleaseUnmanagedResources(true);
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
                    ReleaseUnmanagedResources(false);
                }
                finally 
                {
                    base.Dispose(false);
                }
            }
        }
    }

}
