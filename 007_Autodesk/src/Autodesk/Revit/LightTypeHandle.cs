/*
 * Resolves a weak reference to a native LightType on demand and releases that reference on
 * disposal or finalization. getValidPtr checks the weak pointer, follows it as a ProxyLink to the
 * linked object, casts it to LightType and checks the result before returning it.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal partial class LightTypeHandle : IDisposable
    {
        private unsafe NativeLightTypeWeakRef* m_weakPtr = null;

        // Use C# destructor syntax for finalization code.
        ~LightTypeHandle()
        {
            Dispose( false );
        }

        internal unsafe global::LightType* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            global::LightType* pObj = (global::LightType*)Module1.GetProxyLinkObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(pObj); // a sanity check

            // Keeps the handle reachable until the pointer is read, so the finalizer cannot
            // release the reference mid-call.
            GC.KeepAlive(this);
            return pObj;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeLightTypeWeakRef* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.releaseWeakReference(weakPtr, 1u);
                }
            }
            finally
            {
                // Nulled even if the release throws, so the finalizer or a later Dispose will not
                // release it again.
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
