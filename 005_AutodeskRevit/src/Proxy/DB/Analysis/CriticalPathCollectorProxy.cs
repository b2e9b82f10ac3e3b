/*
 * Wraps a native CriticalPathCollector that is reached in one of two ways: through an owned
 * pointer, which this proxy must destroy, or through a weak reference to an object owned
 * elsewhere. getValidObject prefers the owned pointer, falls back to the weak reference, and
 * throws InvalidObjectExceptionProxy when neither yields an object. IsValidObject answers the same
 * question without throwing. Dispose(true) destroys an owned object and then releases the weak
 * handle. The disposing=false path settles only the owned object, passing it to the
 * discarded-objects hospice when one exists.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class CriticalPathCollectorProxy : IDisposable
    {
        /// <summary>
        /// Used only when no owned pointer is held; it tracks a native object whose lifetime is
        /// managed elsewhere.
        /// </summary>
        protected readonly Autodesk.Revit.CriticalPathCollectorWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this proxy owns the native object and must destroy it.
        /// </summary>
        protected unsafe global::CriticalPathCollector* m_pOwnedObject;
        
        /// <summary>
        /// Runs at most once per owned pointer, because the field is cleared at the end and a
        /// repeat call finds null. When disposing, the native object is destroyed here. From the
        /// finalizer it goes to the hospice if one is available. Otherwise it is destroyed inline
        /// only when Module1.canDeleteUnmanagedObjects() returns true, and left alone when it returns false.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            global::CriticalPathCollector* pOwnedObject = (global::CriticalPathCollector*)(m_pOwnedObject);
            global::CriticalPathCollector* pProxy;
            if (pOwnedObject != null)
            {
                if (disposing)
                {
                    pProxy = pOwnedObject;
                    // The destructor runs before the 48-byte block is returned; the reverse order
                    // would destruct memory that has already been freed.
                    global::Module1.CriticalPathCollector_Destruct(pProxy);
                    global::Module1.delete((void*)(pProxy), 48ul);
                }
                else
                {
                    if (global::Module1.getHospiceOwner() != null)
                    {
                        // On this path the object is not destroyed here but added to the hospice,
                        // and the field is cleared below so the proxy never reaches it again.
                        global::DiscardedObjectsHospice* pDiscardedObjectsHospice = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
                        pOwnedObject = (global::CriticalPathCollector*)(m_pOwnedObject);
                        unsafe
                        {
                            global::Module1.DiscardedObjectsHospice_AddObject((global::DiscardedObjectsHospice*)(pDiscardedObjectsHospice), pOwnedObject);
                        }
                    }
                    else
                    {
                        if (global::Module1.canDeleteUnmanagedObjects())
                        {
                            pOwnedObject = (global::CriticalPathCollector*)(m_pOwnedObject);
                            pProxy = pOwnedObject;
                            if (pProxy != null)
                            {
                                global::Module1.CriticalPathCollector_Destruct(pProxy);
                                global::Module1.delete((void*)(pProxy), 48ul);
                            }
                        }
                    }
                }
                // Cleared on every branch, including when nothing was destroyed. Afterwards
                // getValidObject and IsValidObject fall through to the weak reference.
                m_pOwnedObject = null;
            }
        }
        
        /// <summary>
        /// True whenever an owned pointer is held, without asking the native side; otherwise the
        /// weak link decides. KeepAlive holds the proxy until the check is done.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            
            get
            {
                bool h;
                if (m_pOwnedObject != null)
                {
                    h = true;
                }
                else
                {
                    h = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive((object)this);
                return (bool)(h);
            }
        }
        
        /// <summary>
        /// An owned pointer is returned as is. Otherwise the pointer comes from the weak reference,
        /// whose getValidPtr runs its own validation calls first.
        /// </summary>
        protected unsafe global::CriticalPathCollector* getValidObject()
        {
            global::CriticalPathCollector* h;
            global::CriticalPathCollector* pOwnedObject = (global::CriticalPathCollector*)(m_pOwnedObject);
            if (pOwnedObject != null)
            {
                h = pOwnedObject;
            }
            else
            {
                h = (global::CriticalPathCollector*)(m_wpRefObject.getValidPtr());
            }
            // A null result from either source raises InvalidObjectExceptionProxy, so callers
            // never receive null from this method.
            if (h == null)
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APICriticalPathCollectorProxy.cpp", 294, "Autodesk::Revit::Proxy::DB::Analysis::CriticalPathCollectorProxy::getValidObject"), "Cannot access disposed object of type CriticalPathCollector.");
            System.GC.KeepAlive((object)this);
            return h;
        }
        
        /// <summary>
        /// Accessor for other code in the assembly, with the same source order and the same
        /// exception as getValidObject.
        /// </summary>
        internal unsafe global::CriticalPathCollector* getNativeObjectAsCriticalPathCollector()
        {
            return getValidObject();
        }
        
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // The try/finally releases the weak handle even if destroying the owned object
                // throws.
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // This path leaves m_wpRefObject untouched and deals only with the owned pointer.
                ReleaseUnmanagedResources(false);
            }
        }
        
        /// <summary>
        /// Dispose(true) runs first; finalization is then suppressed because nothing is left for it
        /// to release.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
