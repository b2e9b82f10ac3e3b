/*
 * Holds one weak link to a native AnalyticalDemandLoadCalculationDetailsData for a proxy that only
 * refers to that object. assign first destroys any old link, then stores the handle from
 * WeakLink.create, and isValid reports whether WeakLink still sees that handle as linked.
 * getValidPtr resolves the handle with GetLinkedObject, validating the handle before and the
 * object after. Dispose destroys the link and nulls the handle.
 */
using System;

namespace Autodesk.Revit
{
    internal class DemandLoadWeakPointer : IDisposable
    {
    internal unsafe void assign(global::AnalyticalDemandLoadCalculationDetailsData* pObject)
    {
      // The old handle must be destroyed before m_weakPtr is overwritten; once the field holds the
      // new handle, the old one can no longer be reached.
      deleteWeakPointer();
      m_weakPtr = (global::DemandLoadLinkHandle*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

        private unsafe global::DemandLoadLinkHandle* m_weakPtr;

        internal unsafe global::AnalyticalDemandLoadCalculationDetailsData* getValidPtr()
        {
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            global::AnalyticalDemandLoadCalculationDetailsData* nativeObject = (global::AnalyticalDemandLoadCalculationDetailsData*)global::Module1.GetLinkedObject((global::ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)nativeObject);
            // GC.KeepAlive keeps this holder reachable until its native handle has been used, so
            // it cannot be collected in the middle of the call.
            GC.KeepAlive((object)this);
            return nativeObject;
        }

        /// <summary>
        /// Delete the weak pointer m_weakPtr if it is not null.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            // Clearing m_weakPtr in the finally means a second call finds null and skips
            // destroyWeakPointer.
            try
            {
                global::DemandLoadLinkHandle* weakPtr = m_weakPtr;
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
