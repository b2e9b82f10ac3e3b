using System;

namespace Autodesk.Revit
{
    internal class WeakPointerGuardB : IDisposable
    {
    internal unsafe void assign(global::AnalyticalDistributionNodePropertyData* pObject)
    {
      deleteWeakPointer();
      global::WeakPointerTargetB* pwkPtr = (global::WeakPointerTargetB*) global::Module1.@new(8UL);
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

    internal unsafe global::AnalyticalDistributionNodePropertyData* getValidPtr()
    {
      global::Module1.validateManagedInstance((void*) m_weakPtr);
      global::AnalyticalDistributionNodePropertyData* pObject = (global::AnalyticalDistributionNodePropertyData*) global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) m_weakPtr);
      global::Module1.validateNativeInstance((void*) pObject);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

        private unsafe global::WeakPointerTargetB* m_weakPtr;

        /// <summary>
        /// Delete the weak pointer m_weakPtr if it is not null.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                global::WeakPointerTargetB* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    // The finally clears the field even if deletion throws, so a repeated dispose
                    // does nothing.
                    global::Module1.ood(weakPtr, 1u);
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
                // The link is native memory, so it is freed on the finalizer path as well.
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
