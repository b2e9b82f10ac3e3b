/*
 * Keeps a weak link to a native RebarUpdateCurvesData, made by WeakLink.create, which lets a
 * borrowing proxy reach the object and test whether it still exists. getValidPtr resolves the link
 * via GetLinkedObject, validating before and after. assign replaces the link and deleteWeakPointer
 * destroys it; Dispose and the finalizer both do the latter.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class RebarUpdateCurvesDataWeakRef : IDisposable
    {
        /// <summary>
        /// Deleting first means a second assign leaves no earlier link behind.
        /// </summary>
        internal unsafe void assign(global::RebarUpdateCurvesData* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (RebarUpdateCurvesDataNative*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	return getValidPtr() != null;
        }

        /// <summary>
        /// Null until assign and after deleteWeakPointer.
        /// </summary>
        private unsafe RebarUpdateCurvesDataNative* m_weakPtr;
        ~RebarUpdateCurvesDataWeakRef()
        {
            Dispose(false);
        }
        /// <summary>
        /// Null from here makes isValid false and makes the proxy's getValidObject throw
        /// InvalidObjectExceptionProxy.
        /// </summary>
        internal unsafe RebarUpdateCurvesData* getValidPtr()
        {
            RebarUpdateCurvesData* h;
            RebarUpdateCurvesDataNative* n;
            void* o;
            n = m_weakPtr;
            global::Module1.validateManagedInstance(n);
            h = (RebarUpdateCurvesData*)global::Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            o = h;
            global::Module1.validateNativeInstance(o);
            global::System.GC.KeepAlive(this);
            return h;
        }
        private unsafe void deleteWeakPointer()
        {
            try
            {
                RebarUpdateCurvesDataNative* h;
                h = m_weakPtr;
                if (h != null)
                {
                    void* n;
                    n = global::Module1.DestroyRebarUpdateCurvesDataNative(m_weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in a finally, so a failed destroy is not attempted again.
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
