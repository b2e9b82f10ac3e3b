/*
 * Gives managed code access to a native ProjectParameterAccess that it either owns or only
 * watches. When owned is true the pointer goes into m_pOwnedObject and is destroyed on release.
 * When it is false, the object is tracked through a WeakParameterAccessHolder link, and the proxy
 * does not free it. getValidObject prefers the owned pointer, falls back to the weak link, and
 * throws when both give null; IsValidObject answers the same question without throwing.
 * Dispose(true) releases the owned object and then disposes the weak holder, even if the release
 * throws.
 */
using System;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.Proxy.DB
{
    internal class ProjectParameterAccessProxy
      : global::System.IDisposable
    {
        /// <summary>
        /// Created in the constructor for every instance; for owned objects it is never assigned,
        /// and Dispose(true) disposes it.
        /// </summary>
        protected readonly global::Autodesk.Revit.WeakParameterAccessHolder m_wpRefObject;
        /// <summary>
        /// Non-null only for an owned object that has not been released yet.
        /// </summary>
        unsafe protected global::ProjectParameterAccess* m_pOwnedObject;

        internal unsafe ProjectParameterAccessProxy(global::ProjectParameterAccess* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new global::Autodesk.Revit.WeakParameterAccessHolder();
            // Example: owned=false with pointer p leaves m_pOwnedObject null and links the holder
            // to p, so later access depends on that link still resolving.
            if (owned) {
                m_pOwnedObject = @object;
            } else {
                m_wpRefObject.assign(@object);
            }
            global::System.GC.KeepAlive(this);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ProjectParameterAccess* unsafeMgdObjPtr = m_pOwnedObject;
            if (unsafeMgdObjPtr != null) {
                if (disposing) {
                    global::ProjectParameterAccess* native = unsafeMgdObjPtr;
                    global::Module1.DestructProjectParameterAccess(native);
                    global::Module1.delete(native, 56UL);
                } else {
                    // Without disposing, the object goes to the current thread's discarded-objects
                    // collector when thread-local state exists.
                    if (global::Module1.GetCurrentTls() != null) {
                        global::DiscardedObjectsHospice* collector = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetCurrentTls());
                        unsafeMgdObjPtr = m_pOwnedObject;
                        global::Module1.DiscardProjectParameterAccess(collector, unsafeMgdObjPtr);
                    } else if (global::Module1.HasPendingWork()) {
                        unsafeMgdObjPtr = m_pOwnedObject;
                        global::ProjectParameterAccess* smartPtr = unsafeMgdObjPtr;
                        if (smartPtr != null) {
                            global::Module1.DestructProjectParameterAccess(smartPtr);
                            global::Module1.delete(smartPtr, 56UL);
                        }
                    }
                }
                m_pOwnedObject = null;
            }

        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool isValid;
                // An owned pointer counts as valid outright; a watched object is valid only while
                // the weak link still yields a pointer.
                if (m_pOwnedObject == null)
                    isValid = m_wpRefObject.isValid();
                else
                    isValid = true;
                global::System.GC.KeepAlive(this);
                return isValid;
            }
        }

        unsafe protected global::ProjectParameterAccess* getValidObject()
        {
            global::ProjectParameterAccess* validPtr;
            global::ProjectParameterAccess* ownedPtr = m_pOwnedObject;
            if (ownedPtr != null)
                validPtr = ownedPtr;
            else
                validPtr = m_wpRefObject.getValidPtr();
            // Null here means the owned object was released or the watched one can no longer be
            // reached through the link.
            if (validPtr == null)
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIProjectParameterAccessProxy.cpp", 170, "Autodesk::Revit::Proxy::DB::ProjectParameterAccessProxy::getValidObject"), "Cannot access disposed object of type ProjectParameterAccess.");
            global::System.GC.KeepAlive(this);
            return validPtr;
        }

        internal unsafe global::ProjectParameterAccess* getNativeObjectAsProjectParameterAccess()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing) {
                // The finally disposes the weak holder even when releasing the owned object
                // throws.
                try {
                    ReleaseUnmanagedResources(true);
                } finally {
                    m_wpRefObject.Dispose();
                }
            }else {
                // The false path only releases the owned object and leaves the weak holder alone.
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Disposes eagerly and suppresses finalization; KeepAlive holds the proxy reachable until
        /// both calls return.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
