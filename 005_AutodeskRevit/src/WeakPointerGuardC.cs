/*
 * Holds a single weak link to a native AnalyticalLoadClassificationData. assign destroys any
 * previous link and stores the handle from WeakLink.create, and isValid reports whether WeakLink
 * still sees it as linked. getValidPtr returns the target that WeakLink.validTarget yields.
 * deleteWeakPointer, reached from assign and Dispose, destroys the handle and nulls the field, so
 * repeated disposal finds nothing left to destroy.
 */
using System;

namespace Autodesk.Revit
{
    internal class WeakPointerGuardC : IDisposable
    {
    internal unsafe void assign(global::AnalyticalLoadClassificationData* pObject)
    {
      // The old handle is destroyed first; once the field is overwritten, it could no longer be
      // reached.
      deleteWeakPointer();
      m_weakPtr = (global::WeakPointerTargetC*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::AnalyticalLoadClassificationData* getValidPtr()
    {
      // GC.KeepAlive after the lookup keeps this guard reachable while its handle is in use.
      global::AnalyticalLoadClassificationData* pObject = (global::AnalyticalLoadClassificationData*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

        private unsafe global::WeakPointerTargetC* m_weakPtr;

        /// <summary>
        /// Delete the weak pointer m_weakPtr if it is not null.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            // Clearing m_weakPtr in the finally makes a second call skip destroyWeakPointer, even
            // after a failed first attempt.
            try
            {
                global::WeakPointerTargetC* weakPtr = m_weakPtr;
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
        /// Either value of disposing leads to the same deleteWeakPointer call.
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
