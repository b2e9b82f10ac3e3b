/*
 * Adds a disposal step to the image instance proxy on top of ElementProxy. Dispose(bool) runs the
 * local ReleaseUnmanagedResources through OnDispose or OnFinalize and then always runs the base
 * class's Dispose with the same flag.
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
    
    internal partial class ImageInstanceProxy : ElementProxy
    {
        private void OnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        
        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        
        /// <summary>
        /// Does nothing here, so disposing an image instance proxy frees only what ElementProxy
        /// frees.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        
        /// <summary>
        /// The base class is called from finally, so it is reached even when the local step fails.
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
