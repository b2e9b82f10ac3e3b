/*
 * Adds a disposal step to the filled region proxy on top of ElementProxy. The disposing flag picks
 * OnDispose or OnFinalize, both of which call the local ReleaseUnmanagedResources, after which the
 * base class always runs.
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
    
    internal partial class FilledRegionProxy : ElementProxy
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
        /// Has no body here, so a filled region proxy frees nothing at this level. Declaring it
        /// virtual rather than override keeps it separate from any base member with the same name.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        
        /// <summary>
        /// Local cleanup first, then the base class in finally, with the flag passed through
        /// unchanged.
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
