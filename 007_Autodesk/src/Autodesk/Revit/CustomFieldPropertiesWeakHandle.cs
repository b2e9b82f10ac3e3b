/*
 * Resolves and releases a native weak pointer to an ICustomFieldProperties object. getValidPtr
 * validates the pointer with validateManagedInstance, maps it through GetProxyLinkObject and
 * validates the mapped object with validateNativeInstance before handing it back. Dispose and the
 * finalizer both end in deleteWeakPointer.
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
    internal partial class CustomFieldPropertiesWeakHandle : IDisposable
    {
        /// <summary>
        /// A weak pointer.
        /// </summary>
        private unsafe NativePropertiesWeakPointer* m_weakPtr;

        ~CustomFieldPropertiesWeakHandle()
        {
            this.deleteWeakPointer();
        }

        internal unsafe ICustomFieldProperties* getValidPtr()
        { 
            Module1.validateManagedInstance((void*)this.m_weakPtr);
            ICustomFieldProperties* pValidPtr = (ICustomFieldProperties*)Module1.GetProxyLinkObject((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance((void*)pValidPtr);
            // Holds the handle, and so its finalizer, off until the lookup has finished with
            // m_weakPtr.
            GC.KeepAlive((object)this);
            return pValidPtr;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativePropertiesWeakPointer* ptr = this.m_weakPtr;
                if (ptr != null)
                {
                    // Passes 1U as the second argument to releaseWeakReference; the returned
                    // pointer is not used.
                    void* ptrJ = Module1.releaseWeakReference(ptr, 1U);
                }
            }
            finally
            {
                // The field is cleared in finally even if releaseWeakReference throws, so Dispose
                // followed by the finalizer, or two Dispose calls, release the reference at most
                // once.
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
