/*
 * Holds a native StructuralConnectionsProviderRegistry either as an owned pointer or through a
 * StructuralConnectionsProviderRegistryHandle, and exposes it via
 * getNativeObjectAsStructuralConnectionsProviderRegistry. In both IsValidObject and getValidObject
 * the owned pointer takes priority over the handle. Explicit Dispose frees the owned registry and
 * then disposes the handle. Finalization only frees or hands off the registry.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class StructuralConnectionsProviderRegistryProxy : System.IDisposable
    {

        #region Constructor and Destructor
        
        /// <summary>
        /// Handle to a registry this proxy does not own; consulted only when m_pOwnedObject is
        /// null.
        /// </summary>
        protected readonly Autodesk.Revit.StructuralConnectionsProviderRegistryHandle m_wpRefObject;

        /// <summary>
        /// Owned registry; set to null once it is released.
        /// </summary>
        protected unsafe global::StructuralConnectionsProviderRegistry* m_pOwnedObject = null;

        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing) {
                try {

                    // Release runs first; the finally disposes the handle even if release throws.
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
            global::StructuralConnectionsProviderRegistry* pObjectOwned = m_pOwnedObject;
            if (pObjectOwned != null) {
                if (disposing) {
                    global::StructuralConnectionsProviderRegistry* pOwnedObject = pObjectOwned;
                    Module1.DestroyStructuralConnectionsProviderRegistry(pOwnedObject);
                    // Destructor first, then the memory is freed with a sized delete given 32.
                    Module1.delete((void*)pOwnedObject, 32ul);
                } else if (Module1.GetDiscardedObjectsList() != null) {
                    // During finalization, an existing discarded-objects list takes the registry
                    // through GiveAwayStructuralConnectionsProviderRegistry instead of destroying
                    // it now.
                    DiscardedObjectsHospice* pHospice = Module1.GetDiscardedObjectsHospice(Module1.GetDiscardedObjectsList());
                    pObjectOwned = m_pOwnedObject;
                    Module1.GiveAwayStructuralConnectionsProviderRegistry(pHospice, pObjectOwned);
                } else if (Module1.IsRuntimeActive()) {
                    // Direct destruction happens only while IsRuntimeActive is true; the field is
                    // re-read and null-checked before use.
                    global::StructuralConnectionsProviderRegistry* pObjectOwned1 = m_pOwnedObject;
                    if (pObjectOwned1 != null) {
                        Module1.DestroyStructuralConnectionsProviderRegistry(pObjectOwned1);
                        Module1.delete((void*)pObjectOwned1, 32ul);
                    }
                }
                // Nulled on each path, so Dispose can be called more than once safely in terms of
                // double freeing.
                m_pOwnedObject = null;
            }
        }
        #endregion

        
        public unsafe bool IsValidObject {get {
            // True for an owned registry; otherwise the handle's isValid decides.
            bool res = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
            GC.KeepAlive(this);
            return res;
        }}

        protected unsafe global::StructuralConnectionsProviderRegistry* getValidObject()
        {
            global::StructuralConnectionsProviderRegistry* valid;
            global::StructuralConnectionsProviderRegistry* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null) {
                valid = pOwnedObject;
            } else {
                valid = m_wpRefObject.getValidPtr();
            }
            // A null from the chosen route means no live registry, and the exception names the
            // type.
            if (valid == null) {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\gensrc\\APIStructConnectionsProviderRegistryProxy.cpp", 96, "Autodesk::Revit::Proxy::DB::Structure::StructuralConnectionsProviderRegistryProxy::getValidObject"), "Cannot access disposed object of type StructuralConnectionsProviderRegistry.");;
            }
            GC.KeepAlive(this);
            return valid;
        }

        internal unsafe global::StructuralConnectionsProviderRegistry* getNativeObjectAsStructuralConnectionsProviderRegistry()
        {
            return getValidObject();
        }


        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from repeating cleanup already done by Dispose(true).
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion
    }
}
