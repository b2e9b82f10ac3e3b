/*
 * Owns one native ParameterSelectionResult and releases it on disposal. It either adopts a pointer
 * handed over by native code or creates one through Module1.CreateParameterSelectionResult,
 * optionally from a list of schema closures. Access goes through
 * getNativeObjectAsParameterSelectionResult and getValidObject, which throws once the pointer has
 * been cleared. Releasing with disposing destroys and deletes at once; without it, the object goes
 * to the thread's discarded-objects collector if thread-local state exists, or is destroyed
 * directly while HasPendingWork is true.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.Proxy.DB
{
    internal class ParameterSelectionResultProxy
      : global::System.IDisposable
    {
        /// <summary>
        /// Owned native result; null once released or if never set, which getValidObject reports as
        /// disposed.
        /// </summary>
        unsafe protected global::ParameterSelectionResult* m_pOwnedObject;

        /// <summary>Takes over a native object handed out by the native side.</summary>
        internal unsafe ParameterSelectionResultProxy(global::ParameterSelectionResult* @object)
        {
            m_pOwnedObject = @object;
        }

        internal unsafe ParameterSelectionResultProxy(IList<Autodesk.Revit.Proxy.DB.ForgeSchemaClosureProxy> closureArr)
        {
            // The closure list goes unchanged to the native factory, which builds and returns the
            // owned object.
            m_pOwnedObject = global::Module1.CreateParameterSelectionResult(closureArr);
            // KeepAlive keeps the proxy reachable until the pointer is stored.
            global::System.GC.KeepAlive(this);
        }

        internal unsafe ParameterSelectionResultProxy()
        {
            m_pOwnedObject = global::Module1.CreateParameterSelectionResult();
            global::System.GC.KeepAlive(this);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ParameterSelectionResult* unsafeMgdObjPtr = m_pOwnedObject;
            if (unsafeMgdObjPtr != null) {
                // When disposing, the object is destroyed and its memory deleted in that order,
                // before the field is cleared.
                if (disposing) {
                    global::ParameterSelectionResult* native = unsafeMgdObjPtr;
                    global::Module1.DestructParameterSelectionResult(native);
                    global::Module1.delete(native, 16UL);
                } else {
                    // Without disposing, a present thread-local state sends the object to that
                    // thread's discarded-objects collector instead of destroying it here.
                    if (global::Module1.GetCurrentTls() != null) {
                        global::DiscardedObjectsHospice* collector = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetCurrentTls());
                        unsafeMgdObjPtr = m_pOwnedObject;
                        global::Module1.DiscardParameterSelectionResult(collector, unsafeMgdObjPtr);
                    } else if (global::Module1.HasPendingWork()) {
                        unsafeMgdObjPtr = m_pOwnedObject;
                        global::ParameterSelectionResult* smartPtr = unsafeMgdObjPtr;
                        if (smartPtr != null) {
                            global::Module1.DestructParameterSelectionResult(smartPtr);
                            global::Module1.delete(smartPtr, 16UL);
                        }
                    }
                }
                // A cleared field makes a second release do nothing.
                m_pOwnedObject = null;
            }

        }

        unsafe protected global::ParameterSelectionResult* getValidObject()
        {
            global::ParameterSelectionResult* validPtr = m_pOwnedObject;
            // Null throws InvalidObjectExceptionProxy, so callers get an exception rather than a
            // null pointer.
            if (validPtr == null)
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIIExternalParameterServerProxy.cpp", 118, "Autodesk::Revit::Proxy::DB::ParameterSelectionResultProxy::getValidObject"), "Cannot access disposed object of type ParameterSelectionResult.");
            return validPtr;
        }

        internal unsafe global::ParameterSelectionResult* getNativeObjectAsParameterSelectionResult()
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
            // SuppressFinalize after the eager release keeps a finalizer from releasing again.
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
