/*
 * Manages a native StructuralElementDefinitionData that the proxy owns through m_pOwnedObject or
 * reaches through a StructuralElementDefinitionHandle. Reads go through getValidObject, which uses
 * the owned pointer if set, otherwise asks the handle, and throws if the result is null.
 * Dispose(true) releases the owned object and then disposes the handle. Dispose(false) only
 * releases, by freeing directly, passing the object to the discarded-objects hospice, or doing
 * nothing.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
    internal partial class StructuralElementDefinitionDataProxy : System.IDisposable
    {

        #region Constructor and Destructor
        
        /// <summary>
        /// The handle's assign links it to a target and its getValidPtr reads that target back; it
        /// is used only when nothing is owned.
        /// </summary>
        protected readonly Autodesk.Revit.StructuralElementDefinitionHandle m_wpRefObject;

        protected unsafe global::StructuralElementDefinitionData* m_pOwnedObject = null;

        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing) {
                try {

                    ReleaseUnmanagedResources(true);
                } finally {
                    ((System.IDisposable)m_wpRefObject).Dispose();
                }
            } else {
                // On the finalizer path the handle, a managed object, is not touched.
                ReleaseUnmanagedResources(false);
            }
        }

        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::StructuralElementDefinitionData* pObjectOwned = m_pOwnedObject;
            if (pObjectOwned != null) {
                if (disposing) {
                    global::StructuralElementDefinitionData* pOwnedObject = pObjectOwned;
                    Module1.DestroyStructuralElementDefinitionData(pOwnedObject);
                    // The object is destroyed, then freed with a sized delete given 112.
                    Module1.delete((void*)pOwnedObject, 112ul);
                } else if (Module1.GetDiscardedObjectsList() != null) {
                    // Without explicit disposal, the data goes to the hospice whenever a discarded
                    // list exists.
                    DiscardedObjectsHospice* pHospice = Module1.GetDiscardedObjectsHospice(Module1.GetDiscardedObjectsList());
                    pObjectOwned = m_pOwnedObject;
                    Module1.GiveAwayStructuralElementDefinitionData(pHospice, pObjectOwned);
                } else if (Module1.IsRuntimeActive()) {
                    // Last fallback: destroy directly only if the runtime is still active,
                    // otherwise leave it.
                    pObjectOwned = m_pOwnedObject;
                    if (pObjectOwned != null) {
                        Module1.DestroyStructuralElementDefinitionData(pObjectOwned);
                        Module1.delete((void*)pObjectOwned, 112ul);
                    }
                }
                // Set to null whichever branch ran, so a later release is a no-op.
                m_pOwnedObject = null;
            }
        }
        #endregion

        
        public unsafe bool IsValidObject {get {
            // Owned means valid; otherwise validity comes from the handle.
            bool res = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
            GC.KeepAlive(this);
            return res;
        }}

        protected unsafe global::StructuralElementDefinitionData* getValidObject()
        {
            global::StructuralElementDefinitionData* valid;
            global::StructuralElementDefinitionData* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null) {
                valid = pOwnedObject;
            } else {
                valid = m_wpRefObject.getValidPtr();
            }
            if (valid == null) {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\gensrc\\APIStructuralSectionsProxy.cpp", 385, "Autodesk::Revit::Proxy::DB::Structure::StructuralSections::StructuralElementDefinitionDataProxy::getValidObject"), "Cannot access disposed object of type StructuralElementDefinitionData.");;
            }
            GC.KeepAlive(this);
            return valid;
        }

        internal unsafe global::StructuralElementDefinitionData* getNativeObjectAsStructuralElementDefinitionData()
        {
            return getValidObject();
        }


        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            // Holds the proxy alive until Dispose has finished.
            GC.KeepAlive(this);
        }

        #endregion
    }
}
