/*
 * Holds a single weak link to a native AirLoopData, used by AirSystemDataProxy when that proxy
 * does not own the object. assign destroys any earlier link and stores the one WeakLink.create
 * returns, and isValid reports whether that link is still connected. getValidPtr asks
 * WeakLink.validTarget for the target. deleteWeakPointer and Dispose destroy the link and null the
 * field, so a second Dispose finds nothing to destroy.
 */
using System;

namespace Autodesk.Revit
{
    internal class WeakPointerGuardA : IDisposable
    {
    internal unsafe void assign(global::AirLoopData* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = (global::WeakPointerTargetA*) WeakLink.create(pObject);
      // GC.KeepAlive keeps this guard reachable until its native field has been written, so it
      // cannot be collected in the middle of the call.
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::AirLoopData* getValidPtr()
    {
      global::AirLoopData* pObject = (global::AirLoopData*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

        private unsafe global::WeakPointerTargetA* m_weakPtr;

        /// <summary>
        /// Delete the weak pointer m_weakPtr if it is not null.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            // Nulling in the finally stops a failed destroyWeakPointer from leaving a handle that
            // a later call would destroy again.
            try
            {
                global::WeakPointerTargetA* weakPtr = m_weakPtr;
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
        /// Both branches destroy the link, so it is released whether disposal comes through Dispose
        /// or with disposing false.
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
