/*
 * Keeps one weak link from managed code to a native AnalyticalCurrentCalculationData, so a proxy
 * that does not own that object can check whether it still exists. assign swaps any earlier link
 * for the one WeakLink.create returns, and isValid asks WeakLink whether the link is still
 * connected. getValidPtr resolves the link through Module1, checking both the link and its target.
 * Dispose and deleteWeakPointer destroy the link and leave m_weakPtr null, so the holder can be
 * assigned again or dropped.
 */
using System;

namespace Autodesk.Revit
{
    internal class CurrentCalculationWeakPointer : IDisposable
    {
    internal unsafe void assign(global::AnalyticalCurrentCalculationData* pObject)
    {
      // Destroying the previous link first means a second assign never leaves an old link behind.
      deleteWeakPointer();
      m_weakPtr = (global::CurrentCalculationWeakTarget*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

        private unsafe global::CurrentCalculationWeakTarget* m_weakPtr;

        internal unsafe global::AnalyticalCurrentCalculationData* getValidPtr()
        {
            // The link handle goes through validateManagedInstance before GetLinkedObject resolves
            // it. The resolved object then goes through validateNativeInstance before it is
            // returned.
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            global::AnalyticalCurrentCalculationData* nativeObject = (global::AnalyticalCurrentCalculationData*)global::Module1.GetLinkedObject((global::ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)nativeObject);
            GC.KeepAlive((object)this);
            return nativeObject;
        }

        /// <summary>
        /// Delete the weak pointer m_weakPtr if it is not null.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            // The finally nulls m_weakPtr even if destroyWeakPointer throws, so a repeated call or
            // Dispose never destroys the same link twice.
            try
            {
                global::CurrentCalculationWeakTarget* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    global::Module1.destroyWeakPointer(weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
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
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
