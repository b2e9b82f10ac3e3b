/*
 * Owns one native ParameterDownloadOptions object and frees it when released. The object is either
 * adopted from a pointer native code hands over, or built by a Module1 factory, with or without
 * categories, flags and a group type id. getNativeObjectAsParameterDownloadOptions goes through
 * getValidObject, which throws once the pointer is null. Releasing with disposing destroys and
 * deletes the object at once; without it, the object goes to the current thread's
 * discarded-objects collector when thread-local state exists, or is destroyed directly when
 * HasPendingWork is true. After release the field is null, so later access throws.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.Proxy.DB
{
    internal class ParameterDownloadOptionsProxy
      : global::System.IDisposable
    {
        /// <summary>
        /// Null means released or never set; getValidObject treats that as a disposed object.
        /// </summary>
        unsafe protected global::ParameterDownloadOptions* m_pOwnedObject;

        /// <summary>Takes over a native object handed out by the native side.</summary>
        internal unsafe ParameterDownloadOptionsProxy(global::ParameterDownloadOptions* @object)
        {
            // Adopts the pointer as is; from here this proxy is the one that frees it.
            m_pOwnedObject = @object;
        }

        internal unsafe ParameterDownloadOptionsProxy(ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy> categories, [MarshalAs(UnmanagedType.U1)] bool isInstance, [MarshalAs(UnmanagedType.U1)] bool visible, Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy groupTypeId)
        {
            // The arguments go unchanged to the native factory, whose result becomes the owned
            // object.
            m_pOwnedObject = global::Module1.CreateParameterDownloadOptions(categories, isInstance, visible, groupTypeId);
            // KeepAlive holds the proxy reachable until the pointer is stored, so it cannot be
            // finalized mid-construction.
            global::System.GC.KeepAlive(this);
        }

        internal unsafe ParameterDownloadOptionsProxy()
        {
            m_pOwnedObject = global::Module1.CreateParameterDownloadOptions();
            global::System.GC.KeepAlive(this);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ParameterDownloadOptions* unsafeMgdObjPtr = m_pOwnedObject;
            if (unsafeMgdObjPtr != null) {
                // Disposing path: the native destructor runs first, then delete frees the memory.
                if (disposing) {
                    global::ParameterDownloadOptions* native = unsafeMgdObjPtr;
                    global::Module1.DestructParameterDownloadOptions(native);
                    global::Module1.delete(native, 24UL);
                } else {
                    // Without disposing, the object is not destroyed here when thread-local state
                    // exists; it goes to that thread's discarded-objects collector.
                    if (global::Module1.GetCurrentTls() != null) {
                        global::DiscardedObjectsHospice* collector = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetCurrentTls());
                        unsafeMgdObjPtr = m_pOwnedObject;
                        global::Module1.DiscardParameterDownloadOptions(collector, unsafeMgdObjPtr);
                    } else if (global::Module1.HasPendingWork()) {
                        unsafeMgdObjPtr = m_pOwnedObject;
                        global::ParameterDownloadOptions* smartPtr = unsafeMgdObjPtr;
                        if (smartPtr != null) {
                            global::Module1.DestructParameterDownloadOptions(smartPtr);
                            global::Module1.delete(smartPtr, 24UL);
                        }
                    }
                }
                // Clearing the field makes a second release a no-op and makes getValidObject
                // throw.
                m_pOwnedObject = null;
            }

        }

        unsafe protected global::ParameterDownloadOptions* getValidObject()
        {
            global::ParameterDownloadOptions* validPtr = m_pOwnedObject;
            // Null throws InvalidObjectExceptionProxy, so callers get an exception instead of a
            // null pointer.
            if (validPtr == null)
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIParameterDownloadOptionsProxy.cpp", 247, "Autodesk::Revit::Proxy::DB::ParameterDownloadOptionsProxy::getValidObject"), "Cannot access disposed object of type ParameterDownloadOptions.");
            return validPtr;
        }

        internal unsafe global::ParameterDownloadOptions* getNativeObjectAsParameterDownloadOptions()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing) {
                ReleaseUnmanagedResources(true);
            } else {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize after the eager release keeps a finalizer from releasing again;
            // KeepAlive keeps the proxy reachable until these calls return.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
