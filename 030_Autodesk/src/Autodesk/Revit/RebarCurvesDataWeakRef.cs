/*
 * Holds a weak link to a native RebarCurvesData, created by WeakLink.create, so a proxy can reach
 * an object it does not own and find out whether it is still there. getValidPtr resolves the link
 * through GetLinkedObject between two validation calls. assign replaces the link, and
 * deleteWeakPointer destroys it, on Dispose and on finalization alike.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class RebarCurvesDataWeakRef : IDisposable
    {
        /// <summary>
        /// Any earlier link is destroyed first, so reassigning does not leave the previous link
        /// behind.
        /// </summary>
        internal unsafe void assign(global::RebarCurvesData* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (RebarCurvesDataNative*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	return getValidPtr() != null;
        }

        /// <summary>
        /// Null until assign runs, and null again after deleteWeakPointer.
        /// </summary>
        private unsafe RebarCurvesDataNative* m_weakPtr;
        ~RebarCurvesDataWeakRef()
        {
            Dispose(false);
        }
        /// <summary>
        /// Returns whatever GetLinkedObject yields for the link; isValid and the proxy's
        /// getValidObject treat null as a missing object.
        /// </summary>
        internal unsafe RebarCurvesData* getValidPtr()
        {
            RebarCurvesData* h;
            RebarCurvesDataNative* n;
            void* o;
            n = m_weakPtr;
            global::Module1.validateManagedInstance(n);
            h = (RebarCurvesData*)global::Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            o = h;
            global::Module1.validateNativeInstance(o);
            global::System.GC.KeepAlive(this);
            return h;
        }
        private unsafe void deleteWeakPointer()
        {
            try
            {
                RebarCurvesDataNative* h;
                h = m_weakPtr;
                if (h != null)
                {
                    void* n;
                    n = global::Module1.DestroyRebarCurvesDataNative(m_weakPtr, 1u);
                }
            }
            finally
            {
                // Nulled even if DestroyRebarCurvesDataNative throws, so the same link is never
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
