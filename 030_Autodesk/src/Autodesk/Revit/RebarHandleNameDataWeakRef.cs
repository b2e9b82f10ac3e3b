/*
 * Keeps a weak link to a native RebarHandleNameData, made by WeakLink.create, so a borrowing proxy
 * can reach the object and test whether it still exists. getValidPtr resolves the link with
 * GetLinkedObject, validating before and after. The link is replaced by assign and destroyed by
 * deleteWeakPointer, which both Dispose and the finalizer call.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class RebarHandleNameDataWeakRef : IDisposable
    {
        /// <summary>
        /// Destroys any previous link before creating the new one, so a second assign does not
        /// leave the old link behind.
        /// </summary>
        internal unsafe void assign(global::RebarHandleNameData* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (RebarHandleNameDataNative*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	return getValidPtr() != null;
        }

        /// <summary>
        /// Null before the first assign and after deleteWeakPointer.
        /// </summary>
        private unsafe RebarHandleNameDataNative* m_weakPtr;
        ~RebarHandleNameDataWeakRef()
        {
            Dispose(false);
        }
        /// <summary>
        /// A null result means the link no longer resolves; isValid reports it as false and the
        /// proxy's getValidObject throws on it.
        /// </summary>
        internal unsafe RebarHandleNameData* getValidPtr()
        {
            RebarHandleNameData* h;
            RebarHandleNameDataNative* n;
            void* o;
            n = m_weakPtr;
            global::Module1.validateManagedInstance(n);
            h = (RebarHandleNameData*)global::Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            o = h;
            global::Module1.validateNativeInstance(o);
            global::System.GC.KeepAlive(this);
            return h;
        }
        private unsafe void deleteWeakPointer()
        {
            try
            {
                RebarHandleNameDataNative* h;
                h = m_weakPtr;
                if (h != null)
                {
                    void* n;
                    n = global::Module1.DestroyRebarHandleNameDataNative(m_weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in a finally, so a failed destroy is not retried on a later call.
                m_weakPtr = null;
            }
        }
        /// <summary>
        /// Dispose and the finalizer release the same single native link in the same way.
        /// </summary>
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
