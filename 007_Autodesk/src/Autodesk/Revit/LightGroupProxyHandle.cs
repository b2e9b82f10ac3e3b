/*
 * Holds a weak reference to a native LightGroupProxy object. getValidPtr resolves it to a pointer,
 * passing the weak pointer to validateManagedInstance before the ProxyLink lookup and the result
 * to validateNativeInstance after it. Disposal and finalization both release the weak reference at
 * most once.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal partial class LightGroupProxyHandle : IDisposable
    {
        private unsafe NativeLightGroupProxyWeakRef* m_weakPtr = null;

        // Use C# destructor syntax for finalization code.
        ~LightGroupProxyHandle()
        {
            Dispose( false );
        }

        internal unsafe global::LightGroupProxy* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            global::LightGroupProxy* pObj = (global::LightGroupProxy*)Module1.GetProxyLinkObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(pObj); // a sanity check

            // Ensures the handle is not finalized, and its weak reference released, before the
            // pointer has been obtained.
            GC.KeepAlive(this);
            return pObj;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeLightGroupProxyWeakRef* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.releaseWeakReference(weakPtr, 1u);
                }
            }
            finally
            {
                // Reset in finally so a throw from releaseWeakReference cannot lead to a second
                // release.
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
