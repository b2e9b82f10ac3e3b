/*
 * Wraps a native StructuralConnectionsProviderData through either an owned pointer or the
 * m_wpRefObject weak handle, and implements IDisposable with no base proxy class. Access goes
 * through getValidObject, which prefers the owned pointer, falls back to the handle and throws
 * InvalidObjectExceptionProxy when the result is null. Dispose() calls Dispose(true), which
 * releases the owned object and then disposes the handle; the finalizer path only releases.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class StructuralConnectionsProviderDataProxy : System.IDisposable
    {

        #region Constructor and Destructor
        
        /// <summary>
        /// Weak handle, read only when no object is owned.
        /// </summary>
        protected readonly Autodesk.Revit.StructuralConnectionsProviderDataWeakHandle m_wpRefObject;

        protected unsafe global::StructuralConnectionsProviderData* m_pOwnedObject = null;

        /// <summary>
        /// The finalizer path leaves the handle untouched and deals only with the owned object.
        /// </summary>
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing) {
                try {

                    ReleaseUnmanagedResources(true);
                } finally {
                    ((System.IDisposable)m_wpRefObject).Dispose();
                }
            } else {
                ReleaseUnmanagedResources(false);
            }
        }

        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::StructuralConnectionsProviderData* pObjectOwned = m_pOwnedObject;
            if (pObjectOwned != null) {
                if (disposing) {
                    global::StructuralConnectionsProviderData* pOwnedObject = pObjectOwned;
                    Module1.DestroyStructuralConnectionsProviderData(pOwnedObject);
                    // Frees with a sized delete given 40, after the destructor call.
                    Module1.delete((void*)pOwnedObject, 40ul);
                } else if (Module1.GetDiscardedObjectsList() != null) {
                    // On the finalizer path, if a discarded-objects list exists, ownership passes
                    // to its hospice rather than being destroyed here.
                    DiscardedObjectsHospice* pHospice = Module1.GetDiscardedObjectsHospice(Module1.GetDiscardedObjectsList());
                    pObjectOwned = m_pOwnedObject;
                    Module1.GiveAwayStructuralConnectionsProviderData(pHospice, pObjectOwned);
                } else if (Module1.IsRuntimeActive()) {
                    // Otherwise the object is destroyed and freed only while the runtime is
                    // active; if it is not, the object is left unfreed.
                    pObjectOwned = m_pOwnedObject;
                    if (pObjectOwned != null) {
                        Module1.DestroyStructuralConnectionsProviderData(pObjectOwned);
                        Module1.delete((void*)pObjectOwned, 40ul);
                    }
                }
                // Cleared on every path, so repeated release calls do nothing.
                m_pOwnedObject = null;
            }
        }
        #endregion

        
        public unsafe bool IsValidObject {get {
            bool res = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
            GC.KeepAlive(this);
            return res;
        }}

        protected unsafe global::StructuralConnectionsProviderData* getValidObject()
        {
            global::StructuralConnectionsProviderData* valid;
            global::StructuralConnectionsProviderData* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null) {
                valid = pOwnedObject;
            } else {
                valid = m_wpRefObject.getValidPtr();
            }
            if (valid == null) {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\gensrc\\APIStructConnectionsProviderDataProxy.cpp", 388, "Autodesk::Revit::Proxy::DB::Structure::StructuralConnectionsProviderDataProxy::getValidObject"), "Cannot access disposed object of type StructuralConnectionsProviderData.");;
            }
            // Keeps the proxy reachable until the pointer has been read, so a finalizer cannot
            // release the owned object during the call.
            GC.KeepAlive(this);
            return valid;
        }

        internal unsafe global::StructuralConnectionsProviderData* getNativeObjectAsStructuralConnectionsProviderData()
        {
            return getValidObject();
        }


        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization after explicit cleanup, so the finalizer does not run the
            // release path again.
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion
    }
}
