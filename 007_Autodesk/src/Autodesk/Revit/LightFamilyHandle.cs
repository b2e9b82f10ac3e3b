/*
 * Keeps a weak reference to a native LightFamily and turns it back into a raw pointer on request.
 * getValidPtr passes the weak pointer to validateManagedInstance, reads the linked object, and
 * passes that object to validateNativeInstance before returning it. Disposal or finalization
 * releases the weak reference at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal partial class LightFamilyHandle : IDisposable
    {
        private unsafe NativeLightFamilyWeakRef* m_weakPtr = null;

        // Use C# destructor syntax for finalization code.
        ~LightFamilyHandle()
        {
            Dispose( false );
        }

        internal unsafe global::LightFamily* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            // The weak reference is read as a ProxyLink to reach the object it links to, and that
            // pointer is cast to LightFamily.
            global::LightFamily* pObj = (global::LightFamily*)Module1.GetProxyLinkObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(pObj); // a sanity check

            // Keeps this handle reachable until the pointer is read, so its finalizer cannot
            // release the weak reference during the call.
            GC.KeepAlive(this);
            return pObj;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeLightFamilyWeakRef* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.releaseWeakReference(weakPtr, 1u);
                }
            }
            finally
            {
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
