/*
 * Keeps a weak link to a native RebarHandlePositionData, built by WeakLink.create, which a
 * borrowing proxy uses to reach the object and check that it is still alive. getValidPtr resolves
 * the link via GetLinkedObject, with validation calls on either side. assign swaps in a new link
 * and deleteWeakPointer destroys the current one; explicit Dispose and the finalizer both call it.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class RebarHandlePositionDataWeakRef : IDisposable
    {
        /// <summary>
        /// The old link is destroyed before the new one is created, so repeated assigns hold at
        /// most one link.
        /// </summary>
        internal unsafe void assign(global::RebarHandlePositionData* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (RebarHandlePositionDataNative*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	return getValidPtr() != null;
        }

        /// <summary>
        /// Null until assign runs, and again after the link is deleted.
        /// </summary>
        private unsafe RebarHandlePositionDataNative* m_weakPtr;
        ~RebarHandlePositionDataWeakRef()
        {
            Dispose(false);
        }
        /// <summary>
        /// isValid is just this result compared with null, and the proxy's getValidObject throws
        /// when it is null.
        /// </summary>
        internal unsafe RebarHandlePositionData* getValidPtr()
        {
            RebarHandlePositionData* h;
            RebarHandlePositionDataNative* n;
            void* o;
            n = m_weakPtr;
            global::Module1.validateManagedInstance(n);
            h = (RebarHandlePositionData*)global::Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            o = h;
            global::Module1.validateNativeInstance(o);
            global::System.GC.KeepAlive(this);
            return h;
        }
        private unsafe void deleteWeakPointer()
        {
            try
            {
                RebarHandlePositionDataNative* h;
                h = m_weakPtr;
                if (h != null)
                {
                    void* n;
                    n = global::Module1.DestroyRebarHandlePositionDataNative(m_weakPtr, 1u);
                }
            }
            finally
            {
                // Set to null in a finally, so even a failed destroy is never repeated.
                m_weakPtr = null;
            }
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
