/*
 * Turns a weak reference to a native LightGroupManager back into a usable pointer and releases
 * that reference when the handle is disposed or finalized. getValidPtr runs
 * validateManagedInstance on the weak pointer, follows the ProxyLink to the object and runs
 * validateNativeInstance on the result, in that order.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal partial class LightGroupManagerHandle : IDisposable
    {
        private unsafe NativeLightGroupManagerWeakRef* m_weakPtr = null;

        // Use C# destructor syntax for finalization code.
        ~LightGroupManagerHandle()
        {
            Dispose( false );
        }

        internal unsafe global::LightGroupManager* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            global::LightGroupManager* pObj = (global::LightGroupManager*)Module1.GetProxyLinkObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(pObj); // a sanity check

            // Without KeepAlive the handle could be finalized as soon as m_weakPtr was read,
            // releasing the reference while the pointer is still in use.
            GC.KeepAlive(this);
            return pObj;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeLightGroupManagerWeakRef* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.releaseWeakReference(weakPtr, 1u);
                }
            }
            finally
            {
                // Nulling here, even after a throw, keeps a second deleteWeakPointer call from
                // releasing the same reference.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                deleteWeakPointer();
            else
                deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
            GC.KeepAlive( this );
        }
    }
}
