/*
 * Wraps a native weak pointer to a CustomFieldOneRowData so managed code can turn it into a live
 * native object and later let go of it. getValidPtr runs the pointer through
 * validateManagedInstance, resolves it with GetProxyLinkObject and checks the result with
 * validateNativeInstance before returning it. Dispose and the finalizer both reach
 * deleteWeakPointer, and Dispose turns the finalizer off once it has run.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

#pragma warning disable 1591

namespace Autodesk.Revit
{
    internal partial class CustomFieldOneRowDataWeakHandle : IDisposable
    {
        /// <summary>
        /// A weak pointer.
        /// </summary>
        private unsafe NativeOneRowWeakPointer* m_weakPtr;

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose calls GC.SuppressFinalize;
        /// either way the weak reference goes through deleteWeakPointer.
        /// </summary>
        ~CustomFieldOneRowDataWeakHandle()
        {
            this.deleteWeakPointer();
        }

        internal unsafe CustomFieldOneRowData* getValidPtr()
        { 
            Module1.validateManagedInstance((void*)this.m_weakPtr);
            CustomFieldOneRowData* pValidPtr = (CustomFieldOneRowData*)Module1.GetProxyLinkObject((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance((void*)pValidPtr);
            // Keeps this handle reachable until the native pointer has been read, so the finalizer
            // cannot release m_weakPtr while the lookup is still using it.
            GC.KeepAlive((object)this);
            return pValidPtr;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeOneRowWeakPointer* ptr = this.m_weakPtr;
                if (ptr != null)
                {
                    // Deletes through releaseWeakReference; the finally clears the field so no later call deletes
                    // it twice.
                    void* ptrJ = Module1.releaseWeakReference(ptr, 1U);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.deleteWeakPointer();
            }
            else
            {
                this.deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize((object)this);
            GC.KeepAlive((object)this);
        }
    }
}
