/*
 * Holds a single weak link to a native AnalyticalDistributionNodePropertyData for
 * AnalyticalDistributionNodePropertyDataProxy and the proxies derived from it. assign replaces any
 * earlier link with a new one from WeakLink.create, and isValid asks whether the link is still
 * connected. getValidPtr returns what WeakLink.validTarget yields for it. Dispose destroys the
 * link through deleteWeakPointer and leaves m_weakPtr null.
 */
using System;

namespace Autodesk.Revit
{
    internal class WeakPointerGuardB : IDisposable
    {
    internal unsafe void assign(global::AnalyticalDistributionNodePropertyData* pObject)
    {
      // Destroying the old link before storing the new one means reassigning never leaves an
      // earlier link behind.
      deleteWeakPointer();
      m_weakPtr = (global::WeakPointerTargetB*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::AnalyticalDistributionNodePropertyData* getValidPtr()
    {
      // The proxy's getValidObject treats a null result here as a disposed object and throws.
      global::AnalyticalDistributionNodePropertyData* pObject = (global::AnalyticalDistributionNodePropertyData*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

        private unsafe global::WeakPointerTargetB* m_weakPtr;

        /// <summary>
        /// Delete the weak pointer m_weakPtr if it is not null.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            // The finally clears m_weakPtr even if destroyWeakPointer throws, so the same handle
            // is never destroyed twice.
            try
            {
                global::WeakPointerTargetB* weakPtr = m_weakPtr;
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

        /// <summary>
        /// The link is destroyed on both branches, whatever the disposing flag.
        /// </summary>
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
