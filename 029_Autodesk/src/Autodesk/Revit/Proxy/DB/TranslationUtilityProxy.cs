/*
 * Managed proxy for a native translation utility that either owns the object or reaches it through
 * a weak reference. getValidObject prefers the owned pointer and throws when neither gives an
 * object. Dispose frees the owned object before disposing the weak reference.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class TranslationUtilityProxy : IDisposable
    {
        unsafe protected TranslationUtility* m_pOwnedObject;
        protected readonly Autodesk.Revit.TranslationUtilityWeakRef m_wpRefObject;

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(false);
        }

        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing, the utility is destructed and deleted at once. When finalizing, it
            // goes to the current thread's hospice if thread-local state exists, or is deleted
            // only when HasPendingWork is true. The field is cleared in every case.
            TranslationUtility* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                TranslationUtility* ptr2;
                if (disposing)
                {
                    TranslationUtility* ptr3 = ptr;
                    Module1.DestructTranslationUtility(ptr3);
                    Module1.delete(ptr3, 16uL);
                }
                else if (Module1.GetCurrentTls() != null)
                {
                    DiscardedObjectsHospice* ptr4 = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentTls());
                    ptr = m_pOwnedObject;
                    Module1.DiscardTranslationUtility(ptr4, ptr);
                }
                else if (Module1.HasPendingWork())
                {
                    ptr = m_pOwnedObject;
                    ptr2 = ptr;
                    if (ptr2 != null)
                    {
                        Module1.DestructTranslationUtility(ptr2);
                        // Same size argument as the delete in the disposing branch; keep them
                        // matched.
                        Module1.delete(ptr2, 16uL);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        unsafe public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // An owned pointer is enough; otherwise the weak reference decides.
                bool flag = ((m_pOwnedObject != null) || m_wpRefObject.isValid());
                GC.KeepAlive(this);
                return flag;
            }
        }

        unsafe protected TranslationUtility* getValidObject()
        {
            TranslationUtility* ptr = m_pOwnedObject;
            // Example: after an owning proxy is released, the field is null and the result comes
            // from the weak reference, which throws below when it is null.
            TranslationUtility* ptr3 = ((ptr != null) ? ptr : m_wpRefObject.getValidPtr());
            if (ptr3 == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIDocTranslateUtilProxy.cpp", 99, "Autodesk::Revit::Proxy::DB::TranslationUtilityProxy::getValidObject"), "Cannot access disposed object of type TranslationUtility.");
            }
            GC.KeepAlive(this);
            return ptr3;
        }

        unsafe internal TranslationUtility* getNativeObjectAsTranslationUtility()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Freeing the owned utility comes first; the weak reference is disposed in
                    // finally so it is cleaned up even if that throws.
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps the proxy reachable until Dispose has finished with its native pointer.
            GC.KeepAlive(this);
        }
    }
}
