using System;

namespace Autodesk.Revit
{
    internal class WeakPointerGuardC : IDisposable
    {
    internal unsafe void assign(global::AnalyticalLoadClassificationData* pObject)
    {
      deleteWeakPointer();
      global::WeakPointerTargetC* pwkPtr = (global::WeakPointerTargetC*) global::Module1.@new(8UL);
      global::Module1.initializeProxyLink((global::ProxyLink*) pwkPtr, (global::ReferenceableClass*) pObject);
      m_weakPtr = pwkPtr;
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      // A link whose target has been freed resolves to null.
      bool valid = global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) m_weakPtr) != null;
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::AnalyticalLoadClassificationData* getValidPtr()
    {
      global::Module1.validateManagedInstance((void*) m_weakPtr);
      global::AnalyticalLoadClassificationData* pObject = (global::AnalyticalLoadClassificationData*) global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) m_weakPtr);
      global::Module1.validateNativeInstance((void*) pObject);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

        private unsafe global::WeakPointerTargetC* m_weakPtr;

        /// <summary>
        /// Delete the weak pointer m_weakPtr if it is not null.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                global::WeakPointerTargetC* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    // The field is cleared in the finally, so a failed or repeated deletion never
                    // frees the same link twice.
                    global::Module1.ooa(weakPtr, 1u);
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
                // Both branches free the link because it is native memory that the collector does
                // not reclaim.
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
