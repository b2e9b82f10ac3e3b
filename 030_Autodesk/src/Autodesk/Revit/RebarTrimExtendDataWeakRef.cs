/*
 * Holds a weak link to a native RebarTrimExtendData, made with WeakLink.create, so a proxy that
 * does not own the object can still reach it and check whether it exists. getValidPtr resolves the
 * link through GetLinkedObject between two validation calls. assign replaces the link;
 * deleteWeakPointer destroys it, from Dispose and from the finalizer alike.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class RebarTrimExtendDataWeakRef : IDisposable
    {
        /// <summary>
        /// Any existing link is destroyed first, so reassigning keeps only one link.
        /// </summary>
        internal unsafe void assign(global::RebarTrimExtendData* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (RebarTrimExtendDataNative*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	return getValidPtr() != null;
        }

        /// <summary>
        /// Null before assign and after deleteWeakPointer.
        /// </summary>
        private unsafe RebarTrimExtendDataNative* m_weakPtr;
        ~RebarTrimExtendDataWeakRef()
        {
            Dispose(false);
        }
        /// <summary>
        /// The result is the linked object or null; callers use null to mean the object is gone.
        /// </summary>
        internal unsafe RebarTrimExtendData* getValidPtr()
        {
            RebarTrimExtendData* h;
            RebarTrimExtendDataNative* n;
            void* o;
            n = m_weakPtr;
            global::Module1.validateManagedInstance(n);
            h = (RebarTrimExtendData*)global::Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            o = h;
            global::Module1.validateNativeInstance(o);
            global::System.GC.KeepAlive(this);
            return h;
        }
        private unsafe void deleteWeakPointer()
        {
            try
            {
                RebarTrimExtendDataNative* h;
                h = m_weakPtr;
                if (h != null)
                {
                    void* n;
                    n = global::Module1.DestroyRebarTrimExtendDataNative(m_weakPtr, 1u);
                }
            }
            finally
            {
                // Nulled even if DestroyRebarTrimExtendDataNative throws, so the link is never
                // destroyed twice.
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
